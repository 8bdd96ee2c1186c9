using System;
using Common.Enums;

namespace Common.Core.Attributes
{
    public enum ProgramView
    {
        Default,
        Biuro
    }

    /// <summary>
    /// Marks a control as a configuration screen listed in the configuration menu.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ConfigurationAttribute : Attribute
    {
        public ConfigurationAttribute(string name, bool notAdminVisible, int grupa, int indeks, bool onlyOnServerVisible, params ProgramView[] widoki)
        {
            Name = name;
            NotAdminVisible = notAdminVisible;
            Grupa = grupa;
            Indeks = indeks;
            OnlyOnServerVisible = onlyOnServerVisible;
            Widoki = widoki.Length > 0 ? widoki : new[] { ProgramView.Default };
        }

        /// <summary>
        /// The screen's name, also the key of its caption.
        /// </summary>
        public string Name { get; }

        public bool NotAdminVisible { get; }

        public int Grupa { get; }

        public int Indeks { get; }

        public bool OnlyOnServerVisible { get; }

        public ProgramView[] Widoki { get; }

        public bool IsTest { get; set; }

        /// <summary>
        /// The FK programs the screen serves; empty means all.
        /// </summary>
        public ProgramFKTyp[] ProgramyFk { get; set; } = new ProgramFKTyp[0];

        /// <summary>
        /// The licences the screen is shown for; every licence unless set.
        /// </summary>
        public LicenseType[] TypLicencji { get; set; } = (LicenseType[])Enum.GetValues(typeof(LicenseType));
    }
}
