/*
 * Chooses a declaration loader from the static ContextApp.PROGRAM_TYP, not from the type of the
 * program passed in, and readies it with that program and context. Most loaders are built empty
 * and then set up through Init, while the Enova loader takes both values in its constructor.
 * Unlisted types give null, so callers must check the result.
 */
using Common.Enums;
using Common.Functions;
using Common.JpkProgram;

using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.Logic.Core;

namespace Common.FK.Core
{
    public static class DeklaracjeLoader
    {
        public static Meltalix.Logic.Interfaces.IDeklLoader GetDeklaracjeLoader(this IProgramFKClass program, ContextApp contextApp)
        {
            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.ASTERIA_FK:
                    return Init(new Fk.Priteno.Deklaracje.PritenoDeklLoader(), program, contextApp);
                case ProgramFKTyp.INSERT_FK:
                    return Init(new Fk.Insert.Deklaracje.InsertDeklLoader(), program, contextApp);
                case ProgramFKTyp.ENOVA_FK:
                    return new Fk.Enova.EnovaDeklLoader(program, contextApp);
               
                case ProgramFKTyp.INSERT_NEXO:
                    return Init(new Fk.InsertNexo.Deklaracje.InsertNexoDeklLoader(), program, contextApp);
                default:
                    return null;
            }

        }

        /// <summary>
        /// Calls Init before returning, so callers never get a loader that has not been prepared.
        /// </summary>
        private static Meltalix.Logic.Interfaces.IDeklLoader Init(Meltalix.Logic.Interfaces.IDeklLoader loader, IProgramFKClass program, ContextApp contextApp)
        {
            loader.Init(program, contextApp);
            return loader;
        }
    }
}
