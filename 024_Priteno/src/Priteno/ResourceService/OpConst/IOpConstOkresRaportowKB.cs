using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Zdefiniowanie okresu raportowania w Księdze Bankowej
    /// </summary>
    [ComVisible(true)]
    [Guid("FFB77307-1F28-417c-AE18-CBCCAA3C0A89")]
    public interface IOpConstOkresRaportowKB
    {
        /// <summary>
        /// The period number used as its key, paired with its display name.
        /// </summary>
        int number { get; set; }
        string name { get; set; }
    }
}
