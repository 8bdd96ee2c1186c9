/*
 * Returns the stats object for the static ContextApp.PROGRAM_TYP, bound to the given program. Only
 * ASTERIA_FK, INSERT_FK and INSERT_NEXO are handled; other types return null instead of throwing,
 * so callers must check the result.
 */
using Common.Enums;
using Fk.Insert;
using Fk.InsertNexo;
using Fk.Priteno;
using Meltalix.Business;
using Meltalix.Data.Interfaces;

namespace Common.FK.Core
{
    public class StatsMain
    {
        public static IStatsFk InitStats(IProgramFKClass program)
        {
            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.ASTERIA_FK:
                    return new PritenoStats(program);
                case ProgramFKTyp.INSERT_FK:
                    return new InsertStats(program);
                case ProgramFKTyp.INSERT_NEXO:
                    return new InsertNexoStats(program);
                default:
                    return null;
            }
        }

    }
}
