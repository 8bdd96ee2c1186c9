/*
 * COM-visible contract for one supplier status, holding an integer column and a name.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Zdefiniowanie satusu dostawcy
    /// </summary>
    [ComVisible(true)]
    [Guid("32F9965D-4D4F-435D-AD04-BC92A79AFC8D")]
    public interface IOpConstStatusDostawcy
    {
        int column { get; set; }
        string name { get; set; }
    }
}
