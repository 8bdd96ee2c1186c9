/*
 * COM-visible contract for one bank data format, identified by an integer number and carrying a
 * name.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Zdefiniowanie formatu danych bankowych
    /// </summary>
    [ComVisible(true)]
    [Guid("39BAA794-77CD-4812-A021-929E22CDC133")]
    public interface IOpConstFormatDanychBankowych
    {
        int number { get; set; }
        string name { get; set; }
    }
}
