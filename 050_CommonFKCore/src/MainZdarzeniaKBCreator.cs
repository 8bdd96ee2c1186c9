/*
 * Returns the ZdarzeniaKB creator only when ContextApp.PROGRAM_TYP is ASTERIA_FK. The switch has
 * no default branch, so every other type falls through to the exception after it.
 */
using System;

using Common.Enums;

using Fk.Priteno.Creators;

using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Fk.Core.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Lang;

namespace Common.FK.Core
{
    public static class MainZdarzeniaKBCreator
    {
        public static ICreatorItem GetZdarzeniaKBCreator(this IProgramFKClass program)
        {
            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.ASTERIA_FK:
                    return new ZdarzenieKBPritenoCreator(program, ((ProgramFkBase)program).ContextApp);
            }
            throw new Exception(MainLang.program_unsupport_funct);
        }
    }
}
