using System;

namespace Fk.Insert.Classes
{
    /// <summary>
    /// Miejsce pola w wierszu pliku EPP
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class OrderAttribute : Attribute
    {
        public int Index { get; }

        public OrderAttribute(int index)
        {
            Index = index;
        }
    }
}
