/*
 * Returns the print engine for the static ContextApp.PROGRAM_TYP, either PritenoWydruki or
 * NexoWydruki. Other types throw, so WydrukMain can print invoices only for these two types.
 */
using Common.Enums;
using Fk.Insert;
using Fk.InsertNexo;
using Fk.Priteno;
using Meltalix.Business;
using Meltalix.Data.Interfaces;

namespace Common.FK.Core
{
    public static class WydrukInit
    {
        public static IWydruk InitWydruk(IProgramFKClass program)
        {
            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.ASTERIA_FK:
                    return new PritenoWydruki(program);
                case ProgramFKTyp.INSERT_NEXO:
                    return new NexoWydruki(program);
                default:
                    throw new System.Exception("Nieobsługiwany typ programu");
            }
        }
    }
}
