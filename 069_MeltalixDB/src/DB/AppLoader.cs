using Common.Enums;
using System;

namespace Meltalix.DB
{
    /// <summary>
    /// The accounting program the licence is for, kept in the configuration table.
    /// </summary>
    public static class AppLoader
    {
        private const string KLUCZ = "TypProgramuFK";

        /// <summary>
        /// ProgramFKTyp.System until a licence check has saved a program.
        /// </summary>
        public static ProgramFKTyp LoadProgramFkTyp()
        {
            using (var session = DbCore.GetCurrentSession())
            {
                var text = ConfiguractionWrapper.GetValue(session, KLUCZ);
                return string.IsNullOrEmpty(text) ? ProgramFKTyp.System : GetProgramFK(text);
            }
        }

        public static void UpdateTypProgramuFK(ProgramFKTyp typ)
        {
            using (var session = DbCore.GetCurrentSession())
            {
                ConfiguractionWrapper.SetValue(session, KLUCZ, typ.ToString());
            }
        }

        /// <summary>
        /// A program as the licence server names it (e.g. "INSERT_FK", "ENOVA_FK"), case ignored;
        /// an unknown name throws.
        /// </summary>
        public static ProgramFKTyp GetProgramFK(string program)
        {
            return (ProgramFKTyp)Enum.Parse(typeof(ProgramFKTyp), program.Trim(), true);
        }
    }
}
