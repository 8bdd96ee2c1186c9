using Common.Enums;
using Meltalix.Business;
using Meltalix.Business.Modules;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Assembly = System.Reflection.Assembly;
using AssemblyName = System.Reflection.AssemblyName;

namespace Meltalix.App
{
    /// <summary>
    /// The module screens the main window offers: the module's name (the key of the role's rights), its class and the
    /// FK programs it serves. A module whose part is not built beside the program is left out, so a part joins the
    /// list once this project references it.
    /// </summary>
    public static class ModulesList
    {
        private static readonly object[][] entries =
        {
            new object[] { "Dashboard", "Meltalix.Dashboard.DashboardView" },
            new object[] { ModulesName.SKANY, "Common.Scan.View.Modules.ScanPanelPriteno", ProgramFKTyp.Priteno },
            new object[] { ModulesName.SKANY, "Common.Scan.View.Modules.ScanPanelEnova", ProgramFKTyp.Enova },
            new object[] { ModulesName.EVA, "Meltalix.EVA.View.Modules.BaseModuleView" },
            new object[] { "Klienci", "Common.CRM.View.Module.ClientsViewV2" },
            new object[] { "Korespondencja", "Meltalix.Kancelaria.View.Modules.KorespondecjaModule" },
            new object[] { "Adresaci", "Meltalix.Kancelaria.View.Modules.AdresaciModule" },
            new object[] { "Faktobot", "Common.CRM.View.Module.FaktobotView" },
            new object[] { "Raport wysyłek", "Common.CRM.View.Module.RaportWysylekView" },
            new object[] { "Faktury online", "Common.Konektor.View.Modules.FakturyOnlinePanel" },
            new object[] { "Konektor", "Common.Konektor.View.Modules.KonektorWebPanelEnova", ProgramFKTyp.Enova },
            new object[] { "Konektor", "Common.Konektor.View.Modules.KonektorWebPanelInsert", ProgramFKTyp.Insert, ProgramFKTyp.Nexo },
            new object[] { "Wyciągi MT940", "Common.Migrations.View.Modules.Mt940Module" },
            new object[] { ModulesName.PRELIMINARZ, "TelteVia.Windykacja.Modules.PreliminarzModule" },
            new object[] { ModulesName.JPK_ANALIZATOR, "Common.Analizer.View.Modules.JpkAnalizerModule" },
            new object[] { ModulesName.LOGI_AUDYTU, "Common.Audyt.View.Modules.LogsView" },
            new object[] { ModulesName.KONTROLA_KODOW_ZGLOSZENIA, "Zeus.Analizer.View.Modules.ZgloszeniaDlaKodowModule" },
            new object[] { ModulesName.RENTOWNOSC_KLIENTA, "Common.Stats.View.Modules.RentownoscReportView" },
            new object[] { ModulesName.POROWNANIE_PRACOWNIKOW, "Common.Stats.View.Modules.PorownanieUzytWykres" },
            new object[] { ModulesName.POROWNANIE_PRACOWNIKOW_KADRY, "Common.Stats.View.Modules.PorownaniePracKadryWykres" },
            new object[] { ModulesName.ILOSC_ETATOW_UMOW_ZLECEN, "Common.Stats.View.Modules.IloscEtatowUmowZlecenKadryReport" },
            new object[] { ModulesName.ILOSC_ZESKANOWANYCH_FAKTUR, "Common.Stats.View.Modules.ScanInvoiceCountReport" },
            new object[] { ModulesName.ILOSC_BLEDOW, "Common.Stats.View.Modules.RaportAudyt" },
            new object[] { ModulesName.WYSZUKAJ_TRANSAKCJE, "Common.Stats.View.Modules.SearchInFkModule" },
            new object[] { "Ranking płatności", "Common.Stats.View.Modules.PayRankModule" },
            new object[] { ModulesName.RODO_REJESTR_NARUSZEN, "Aml.View.Dialogs.NaruszenieDialog" },
        };

        private static readonly Dictionary<Module, Type> types = new Dictionary<Module, Type>();

        /// <summary>
        /// Loads the program's parts beside this one (NNN_Name.dll), so that the modules, the configuration screens
        /// and the background tasks, which are looked up among the loaded assemblies, are found.
        /// </summary>
        public static void LoadParts()
        {
            var dir = Path.GetDirectoryName(typeof(ModulesList).Assembly.Location);
            foreach (var file in Directory.GetFiles(dir, "*.dll").Where(f => char.IsDigit(Path.GetFileName(f)[0])))
            {
                try
                {
                    Assembly.Load(AssemblyName.GetAssemblyName(file));
                }
                catch
                {
                    // A part that cannot be loaded offers nothing.
                }
            }
        }

        /// <summary>
        /// Adds the modules whose class is loaded to ModulesInfo.Modules (once).
        /// </summary>
        public static void Register()
        {
            lock (types)
            {
                if (types.Count > 0)
                {
                    return;
                }

                LoadParts();
                foreach (var entry in entries)
                {
                    var type = FindType((string)entry[1]);
                    if (type == null)
                    {
                        continue;
                    }

                    var module = new Module
                    {
                        Name = (string)entry[0],
                        ProgramyFk = entry.Skip(2).Cast<ProgramFKTyp>().ToArray()
                    };
                    types.Add(module, type);
                    ModulesInfo.Modules.Add(module);
                }
            }
        }

        /// <summary>
        /// The modules the user may open with the office's FK program: every one for the administrator, else those
        /// the role's rights allow.
        /// </summary>
        public static List<Module> UserModules(ContextApp context)
        {
            Register();
            var modules = types.Keys.Where(m => Module.CanModuleVisible(m.ProgramyFk)).ToList();
            if (context.LoginUser.Rules != null && context.IsAdmin)
            {
                return modules;
            }

            var rights = new Meltalix.Business.Logic.UserWrapper().GetUserModules(modules, context.LoginUser.Rules, context);
            return modules.Where(m => rights.Any(r => r.Name == m.Name && r.BoolAccess)).ToList();
        }

        /// <summary>
        /// A class of the loaded parts by its full name; null when none holds it.
        /// </summary>
        public static Type FindType(string className)
        {
            return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className, false)).FirstOrDefault(t => t != null);
        }

        public static Type GetModuleType(Module module)
        {
            Type type;
            return types.TryGetValue(module, out type) ? type : null;
        }
    }
}
