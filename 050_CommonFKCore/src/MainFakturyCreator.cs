/*
 * Returns the invoice creator for the type in the static ContextApp.PROGRAM_TYP, covering
 * ASTERIA_FK, INSERT_NEXO and INSERT_FK; other types throw. Each creator receives the program and
 * the ContextApp read from it, and that cast throws InvalidCastException unless the program
 * derives from ProgramFkBase.
 */
using System;
using Common.Enums;
using Fk.Insert.Creators;
using Fk.InsertNexo.Creators;
using Fk.Priteno.Creators;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Fk.Core.Interfaces;
using Meltalix.Data.Items;

namespace Common.FK.Core
{
    public class MainFakturyCreator
    {
        public static ICreatorItem Init(IProgramFKClass program)
        {
            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.ASTERIA_FK:
                    return new FakturaFkCreator(program, ((ProgramFkBase)program).ContextApp);
                case ProgramFKTyp.INSERT_NEXO:
                    return new FakturaNexoCreator(program, ((ProgramFkBase)program).ContextApp);
                case ProgramFKTyp.INSERT_FK:
                    return new FakturaInsertGtCreator(program, ((ProgramFkBase)program).ContextApp);
                default:
                    throw new Exception("Nieobsługiwany typ programu");
            }

        }
    }
}
