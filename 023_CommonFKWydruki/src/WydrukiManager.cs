/*
 * Builds a catalogue of report types by scanning the executing assembly, then answers lookups by
 * group name or by id. Init must run first: it empties Grupy and refills it, putting each
 * XtraReport subclass that carries WydryAttrAttribute under the group named by that attribute.
 * Both lookup methods wrap each stored entry in a new WydrukDaneClass with WydrukFromFk set to
 * false and the report type as WydrukInstance.
 */
using Common.FK.Items.Attributes;
using Common.FK.Items.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.XtraReports.UI;
using Common.FK.Items;

namespace Common.FK.Wydruki
{
    public class WydrukiManager : IWydrukiManager
    {
        public List<WydrukiGrupa> Grupy { get; set; } = new List<WydrukiGrupa>();
        public const string NotyOdsetkoweGroup = "Noty odsetkowe";
        public void Init()
        {
            // Repeated calls start from an empty list rather than adding to the groups already
            // held.
            Grupy.Clear();

            // Get all types in the current assembly that inherit from XtraReport
            var reportTypes = Assembly.GetExecutingAssembly()
                .GetTypes()
                .Where(t => t.IsSubclassOf(typeof(XtraReport)) && t.GetCustomAttribute<WydryAttrAttribute>() != null)
                .ToList();

            foreach (var reportType in reportTypes)
            {
                var attribute = reportType.GetCustomAttributes<WydryAttrAttribute>().FirstOrDefault();

                AddGrupa(attribute).AddWydruk(attribute,reportType);
            }
        }

        public List<WydrukDaneClass> GetWydrukiList(string groupName)
        {
            // Group names are matched here ignoring case, while AddGrupa compares them exactly, so
            // groups "Noty" and "noty" are kept apart, but a lookup for either returns whichever
            // comes first.
            var grupa = Grupy.FirstOrDefault(x =>
                x.NazwaGrupy.Equals(groupName, StringComparison.OrdinalIgnoreCase));
            if (grupa == null)
            {
                // An unknown group yields an empty list, not null.
                return new List<WydrukDaneClass>();
            }

            return grupa.Wydruki.Select(x => new WydrukDaneClass(x.WydrukNazwa, x.Id)
                {
                    WydrukFromFk = false,
                    WydrukInstance = x.ReportType,
                })
                .ToList();
        }

        public WydrukDaneClass GetWydrukiById(int id)
        {
            foreach (var wydrukiGrupa in Grupy)
            {
                var wydruk = wydrukiGrupa.Wydruki.FirstOrDefault(x => x.Id == id);
                if (wydruk != null)
                {
                    return new WydrukDaneClass(wydruk.WydrukNazwa, wydruk.Id)
                    {
                        WydrukFromFk = false,
                        WydrukInstance = wydruk.ReportType,
                    };
                }
            }

            // Null when no group holds the id; otherwise the first match in group order wins.
            return null;
        }

        WydrukiGrupa AddGrupa(WydryAttrAttribute attribute)
        {
            var grupa = Grupy.FirstOrDefault(x => x.NazwaGrupy == attribute.GroupName);
            if (grupa != null) { return grupa; }

            grupa = new WydrukiGrupa{NazwaGrupy = attribute.GroupName};
            Grupy.Add(grupa);
            return grupa;
        }
        
        
    }
}
