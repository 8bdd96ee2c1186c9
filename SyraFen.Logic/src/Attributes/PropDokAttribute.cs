using System;

namespace SyraFen.Logic.Attributes
{
    /// <summary>
    /// Names the marker (&lt;&lt;Nazwa&gt;&gt;) of a document template that the property fills.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropDokAttribute : Attribute
    {
        public string Nazwa { get; }

        public PropDokAttribute(string nazwa)
        {
            this.Nazwa = nazwa;
        }
    }
}
