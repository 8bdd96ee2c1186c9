/*
 * Extension that returns the RejestrVat creator for the program, chosen by the static
 * ContextApp.PROGRAM_TYP. Five types are covered, and MOJE_BIURO_FK or any other type throws the
 * localized unsupported-function message. The Enova and JPK creators take only the program, while
 * the others also get the ContextApp read through a cast to ProgramFkBase.
 */
using System;
using Common.Enums;
using Fk.Enova;
using Fk.Insert.Creators;
using Fk.InsertNexo.Creators;
using Fk.Priteno.Creators;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Fk.Core.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Lang;
using Common.JpkProgram.Creators;

namespace Common.FK.Core
{
    public static class MainRejestrVatCreator
    {
        public static ICreatorItem GetRvatCreator(this IProgramFKClass program)
        {
            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.ASTERIA_FK:
                    return new RejestrVatCretor(program, ((ProgramFkBase)program).ContextApp);
                case ProgramFKTyp.INSERT_FK:
                    return new RejestrVatInsertCretor(program, ((ProgramFkBase)program).ContextApp);
                case ProgramFKTyp.ENOVA_FK:
                    return new RejestrVatEnovaCretor(program);
                case ProgramFKTyp.JPK_PROGRAM:
                    return new RejestrVatJpkMeltalixCretor(program);
                case ProgramFKTyp.INSERT_NEXO:
                    return new RejestrVatInsertNexoCretor(program, ((ProgramFkBase)program).ContextApp);
                default:
                    throw new Exception(MainLang.program_unsupport_funct);
            }
        }
    }
}
