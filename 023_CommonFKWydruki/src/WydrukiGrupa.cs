using Common.FK.Items.Attributes;
using System;
using System.Collections.Generic;

namespace Common.FK.Wydruki
{
    /// <summary>
    /// A named group of the program's own reports ([WydryAttr] classes).
    /// </summary>
    public class WydrukiGrupa
    {
        public string NazwaGrupy { get; set; } = string.Empty;
        public List<WydrukiGrupaItem> Wydruki { get; set; } = new List<WydrukiGrupaItem>();

        /// <summary>
        /// The id is taken from the report's full type name, so it stays the same between runs.
        /// </summary>
        public WydrukiGrupaItem AddWydruk(WydryAttrAttribute attribute, Type reportType)
        {
            uint hash = 2166136261;
            foreach (char c in reportType.FullName)
            {
                hash = (hash ^ c) * 16777619;
            }

            var wydruk = new WydrukiGrupaItem
            {
                Id = (int)(hash & int.MaxValue),
                WydrukNazwa = reportType.Name,
                ReportType = reportType,
            };
            Wydruki.Add(wydruk);
            return wydruk;
        }
    }

    public class WydrukiGrupaItem
    {
        public int Id { get; set; }
        public string WydrukNazwa { get; set; } = string.Empty;
        public Type ReportType { get; set; }
    }
}
