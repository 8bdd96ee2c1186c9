/*
 * Returns an initialised ZdarzeniaBnk manager, chosen by the program's own TypProgramu rather than
 * ContextApp.PROGRAM_TYP; only ASTERIA_FK gets one, and other types get null.
 */
using Common.Enums;

using Fk.Priteno.Managers;

using Meltalix.Data.Interfaces;

namespace Common.FK.Core
{
    public static class ZdarzeniaBnkManagerInitializer
    {
        public static IZdarzeniaBnkManager GetZdarzeniaBnkManager(this IProgramFKClass program)
        {
            IZdarzeniaBnkManager manager = null;
            if (program.TypProgramu == ProgramFKTyp.ASTERIA_FK)
                manager = new PritenoZdarzeniaBnkManager();

            if (manager != null)
                manager.Init(program);

            return manager;
        }
    }
}
