/*
 * Returns a KadryPriteno bound to the program only when the static ContextApp.PROGRAM_TYP is
 * ASTERIA_FK; every other type gives null.
 */
using Common.Enums;

using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Fk.Priteno;

namespace Common.FK.Core
{
    public class KadryInitializer
    {
        public static IKadryFk Init(IProgramFKClass program)
        {
            var tp = ContextApp.PROGRAM_TYP;
            if (tp == ProgramFKTyp.ASTERIA_FK)
                return new KadryPriteno(program);
            return null;
        }
    }
}
