/*
 * COM-visible contract for one recipient status, holding an integer column and a name.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Zdefiniowanie satusu odbiorcy
    /// </summary>
    [ComVisible(true)]
    [Guid("985A66B5-F265-47F2-9774-D74A83CD3330")]
    public interface IOpConstStatusOdbiorcy
    {
        int column { get; set; }
        string name { get; set; }
    }
}
