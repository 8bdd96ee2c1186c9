/*
 * Attribute that names the key in a Symfonia export line which fills the property it marks.
 */
using System;

namespace Common.Migrations.Symfonia
{
    public class SymfoniaElementAttribute : Attribute
    {
        public string Name { get; } = string.Empty;

        public SymfoniaElementAttribute(string name)
        {
            Name = name;
        }
    }
}
