using System;

namespace DalreFen.DaneFaktury.Attributes
{
    /// <summary>
    /// Ties an analyser class, or a Faktura property, to the data type it fills; on properties
    /// OrderIndex sets the order in which the analysers run.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class AnalizeAttribute : Attribute
    {
        public AnalizeDataType DataType { get; set; }
        public int OrderIndex { get; set; }

        public AnalizeAttribute(AnalizeDataType dataType)
        {
            DataType = dataType;
        }
    }
}
