namespace Common.FK.Items
{
    /// <summary>
    /// A parameter a printout asks for: its name and the type of value it takes.
    /// </summary>
    public class WydrukDaneClassParam
    {
        public string Value { get; set; } = string.Empty;
        public WydrukDaneClass.ParamType ParamType { get; set; }
    }
}
