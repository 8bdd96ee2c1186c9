/*
 * Holds on/off flags for program modules and reports the licence state of a module code. Each flag
 * has an integer twin that yields 1 or 0, and IsAnyKBModule combines two of the flags.
 * GetStatusModule asks the PritenoApp of the PritenoClass passed to the constructor for a licence
 * state and turns it into a Polish message.
 */
using Meltalix.Data.Interfaces;

namespace Fk.Priteno.Classes
{
    public class ModuleClass : IModuleClass
    {
        private readonly PritenoClass priteno;

        public bool ModulKP { get; set; }

        /// <summary>
        /// Convert.ToInt32 on a bool gives 1 for true and 0 for false; ModulKP set to true makes
        /// this 1. The other *Int properties work the same way.
        /// </summary>
        public int ModulKPInt => GetIntModule(ModulKP);


        public bool ModulKH { get; set; }

        public int ModulKHInt => GetIntModule(ModulKH);


        public bool ModulKBP { get; set; }

        public int ModulKBPInt => GetIntModule(ModulKBP);


        public bool ModulKB { get; set; }

        public int ModulKBInt => GetIntModule(ModulKB);


        public bool ModulKHP { get; set; }

        public int ModulKHPInt => GetIntModule(ModulKHP);


        public bool ModulKadry { get; set; }

        public int ModulKadryInt => GetIntModule(ModulKadry);


        public bool ModulKadryPlus { get; set; }

        public int ModulKadryPlusInt => GetIntModule(ModulKadryPlus);

        public bool ModulHA { get; set; }

        public int ModulHAInt => GetIntModule(ModulHA);


        public bool ModulHAP { get; set; }

        public int ModulHAPInt => GetIntModule(ModulHAP);


        public bool ModulFA { get; set; }

        public int ModulFAInt => GetIntModule(ModulFA);

        private int GetIntModule(bool v)
        {
            return System.Convert.ToInt32(v);
        }

        public ModuleClass(PritenoClass priteno)
        {
            this.priteno = priteno;
        }

        public bool IsAnyKBModule()
        {
            return ModulKB || ModulKBP;
        }


        /// <summary>
        /// fas is cast to PrimaModul only to print its name, and a code with no enum member prints
        /// as a plain number. State 1 returns an empty string, so joined results hold lines only
        /// for problem modules. States 4 and default return text with no trailing newline.
        /// </summary>
        public string GetStatusModule(int fas)
        {
            int test = priteno.PritenoApp.HASPGetLicenceStateInfo(fas);
            switch (test)
            {
                case 0:
                    return "Nie pobrano modułu: " + ((PrimaModul)fas) + "\n";
                case 1:
                    return "";
                case 2:
                    return "Brak modułu: " + ((PrimaModul)fas) + "\n";
                case 3:
                    return ((PrimaModul)fas) + " - Przeterminowany\n";
                case 4:
                    return "Promocja";
                default:
                    return "Błąd";
            }
        }
    }
}
