using System;

namespace Common.FK.Items.Attributes
{
    /// <summary>
    /// Marks a report class as one of the program's own printouts, in the group named.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class WydryAttrAttribute : Attribute
    {
        public string GroupName { get; set; } = string.Empty;
    }
}
