/*
 * COM-visible contract for one element kind of a bank data format. It holds a number, a name, a
 * default type and width, and flags for required and editable; instances are comparable.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Zdefiniowanie formatu elementu importu zasobu
    /// </summary>
    [ComVisible(true)]
    [Guid("4C1B2B02-4393-45da-8DCD-08BDDAADD5C7")]
    public interface IOpConstBnkFormatyRodzajElementu : IComparable<IOpConstBnkFormatyRodzajElementu>
    {
        int number { get; set; }
        string name { get; set; }
        int defaultType { get; set; }
        int defaultWidth { get; set; }
        bool isRequired { get; set; }
        bool isValueEditable { get; set; }
    }
}
