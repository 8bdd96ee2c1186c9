/*
 * Builds the declarations object for the type in the static ContextApp.PROGRAM_TYP and hands it
 * the program; only ASTERIA_FK, INSERT_FK and INSERT_NEXO are covered, and any other type,
 * ENOVA_FK included, returns null.
 */
using Common.Enums;

using Fk.Insert;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Fk.InsertNexo;

namespace Common.FK.Core
{
    public static class DeklracjeFKMain
    {
        public static IDekalracjeFK InitDekalracjeLoader(IProgramFKClass program)
        {
            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.ASTERIA_FK:
                    return new Fk.Priteno.PritenoDeklaracje(program);
                case ProgramFKTyp.INSERT_FK:
                    return new InsertDeklaracje(program);
                case ProgramFKTyp.INSERT_NEXO:
                    return new InsertNexoDekalracje(program);
                default:
                    return null;
            }
        }
    }
}
