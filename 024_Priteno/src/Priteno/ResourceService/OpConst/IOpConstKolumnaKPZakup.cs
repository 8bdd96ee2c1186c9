using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Zdefiniowanie kolumny księgi podatkowej dla zakupu
    /// </summary>
    [ComVisible(true)]
    [Guid("CDAAEF3E-49CF-4F31-8FBB-BF231707CCDC")]
    public interface IOpConstKolumnaKPZakup
    {
        /// <summary>
        /// The number of the tax book column, paired with its display name.
        /// </summary>
        int column { get; set; }
        string name { get; set; }
    }
}
