/*
 * Extension that returns the OBD creator for the program, chosen by the static
 * ContextApp.PROGRAM_TYP rather than by the program's own type. Only ASTERIA_FK and INSERT_NEXO
 * are supported, and other types throw with the type named in the message. The program must derive
 * from ProgramFkBase so that its ContextApp can be read.
 */
using System;

using Common.Enums;

using Fk.InsertNexo.Creators;
using Fk.Priteno.Creators;

using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Fk.Core.Interfaces;
using Meltalix.Data.Items;

namespace Common.FK.Core
{
    public static class MainOBDCreator
    {
        public static ICreatorItem GetOBDCreator(this IProgramFKClass program)
        {
            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.ASTERIA_FK:
                    return new OBDPritenoCreator(program, ((ProgramFkBase)program).ContextApp);
                case ProgramFKTyp.INSERT_NEXO:
                    return new OBDNexoCreator(program, ((ProgramFkBase)program).ContextApp);
                default:
                    throw new Exception($"Brak kreatora OBD dla {ContextApp.PROGRAM_TYP}");
            }

        }
    }
}
