using Common.Enums;

namespace Meltalix.Data.Items
{
    /// <summary>
    /// Named variable passed to a printout, with its type.
    /// </summary>
    public class WydrukVar
    {
        public string Name { get; set; } = string.Empty;

        public object Value { get; set; }

        public VarType VarType { get; set; }
    }
}
