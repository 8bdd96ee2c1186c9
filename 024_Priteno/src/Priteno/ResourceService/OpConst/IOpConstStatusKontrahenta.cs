/*
 * COM-visible contract for one contractor status, pairing an integer code with a name.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Zdefiniowane statusy kontrahentów
    /// </summary>
    [ComVisible(true)]
    [Guid("49E589F4-FEF5-43a9-8B9F-C4F56D415AAE")]
    public interface IOpConstStatusKontrahenta
    {
        int code { get; set; }
        string name { get; set; }
    }
}
