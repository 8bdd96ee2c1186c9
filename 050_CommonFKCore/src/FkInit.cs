/*
 * Maps an accounting program type to a new program object. InitInstanceFkClass only constructs the
 * object, so its callers must call Init themselves, while InitFk constructs it and then calls Init
 * with the given context.
 */
using System;
using Common.Enums;
using Common.JpkProgram;
using Common.MojeBiuro;

using Fk.Enova;
using Fk.Insert;
using Fk.InsertNexo;
using Fk.Priteno;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.Lang;

namespace Common.FK.Core
{
    public static class FkInit
    {
        public static IProgramFKClass InitFk(ProgramFKTyp program_typ, ContextApp context)
        {
            var program = InitInstanceFkClass(program_typ);

            if (program != null)
            {
                program.Init(context);
            }

            return program;
        }

        /// <summary>
        /// Takes the type as a parameter rather than reading ContextApp.PROGRAM_TYP, so it can
        /// build a program of any supported type.
        /// </summary>
        public static IProgramFKClass InitInstanceFkClass(ProgramFKTyp program_typ)
        {
            switch (program_typ)
            {
                case ProgramFKTyp.ASTERIA_FK:
                    return new PritenoClass();
                case ProgramFKTyp.INSERT_FK:
                    return new InsertClass();
                case ProgramFKTyp.ENOVA_FK:
                    return new EnovaClass();
                case ProgramFKTyp.MOJE_BIURO_FK:
                    return new MojeBiuroClass();
                case ProgramFKTyp.INSERT_NEXO:
                    return new InsertNexoClass();
                case ProgramFKTyp.JPK_PROGRAM:
                    return new JpkProgramClass();
                default:
                    // Unknown types throw rather than give null, so each successful return from
                    // InitInstanceFkClass is a new object.
                    throw new Exception(MainLang.ProgramUnsupport);
            }
        }
    }
}
