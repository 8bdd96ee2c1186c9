using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Zdefiniowanie kolumny księgi podatkowej dla sprzedaży
    /// </summary>
    [ComVisible(true)]
    [Guid("04D75FE8-D303-44F6-8D64-084C60B36D05")]
    public interface IOpConstKolumnaKPSprzedaz
    {
        /// <summary>
        /// The number of the tax book column, paired with its display name.
        /// </summary>
        int column { get; set; }
        string name { get; set; }
    }
}
