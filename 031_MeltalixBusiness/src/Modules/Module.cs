using Common.Enums;
using System.Collections.Generic;
using System.Linq;

namespace Meltalix.Business.Modules
{
    /// <summary>
    /// A module of the program that a user may be allowed to open.
    /// </summary>
    public class Module
    {
        public string Name { get; set; } = string.Empty;

        public ModuleType TypModulu { get; set; }

        /// <summary>
        /// The FK programs the module serves; empty means all.
        /// </summary>
        public ProgramFKTyp[] ProgramyFk { get; set; } = new ProgramFKTyp[0];

        /// <summary>
        /// True when the list is empty or holds the program the office works with
        /// (ContextApp.PROGRAM_TYP).
        /// </summary>
        public static bool CanModuleVisible(params ProgramFKTyp[] programy)
        {
            return programy == null || programy.Length == 0 || programy.Contains(ContextApp.PROGRAM_TYP);
        }
    }

    /// <summary>
    /// The modules the program knows, filled when the module screens are registered.
    /// </summary>
    public class ModulesInfo
    {
        public static List<Module> Modules { get; } = new List<Module>();
    }

    /// <summary>
    /// Entries of the configuration menu grouped by group name (ConfigurationAttribute.Grupa).
    /// </summary>
    public class ConfigMenuItem
    {
        public Dictionary<string, List<SubMenuItem>> ItemsName { get; } = new Dictionary<string, List<SubMenuItem>>();

        public void AddMenuItem(Common.Core.Attributes.ConfigurationAttribute attribute, System.Type type)
        {
            var group = attribute.Grupa.ToString();
            if (!ItemsName.ContainsKey(group))
            {
                ItemsName.Add(group, new List<SubMenuItem>());
            }

            var list = ItemsName[group];
            list.Add(new SubMenuItem { Caption = attribute.Name, ObjectType = type, Indeks = attribute.Indeks });
            list.Sort((a, b) => a.Indeks.CompareTo(b.Indeks));
        }
    }

    public class SubMenuItem
    {
        public string Caption { get; set; } = string.Empty;
        public System.Type ObjectType { get; set; }
        public int Indeks { get; set; }
    }
}
