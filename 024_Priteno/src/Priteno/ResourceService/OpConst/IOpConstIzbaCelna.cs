/*
 * COM-visible contract for one customs chamber, pairing an integer code with its name.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Zdefiniowanie izby celnej
    /// </summary>
    [ComVisible(true)]
    [Guid("81A22D30-8CBE-4cbf-831B-72214CB78698")]
    public interface IOpConstIzbaCelna
    {
        int code { get; set; }
        string name { get; set; }
    }
}
