/*
 * Extension that returns the podmiot creator for the program. It is chosen by the static
 * ContextApp.PROGRAM_TYP and covers the same six types that FkInit can build. The Enova and JPK
 * creators take only the program. The others also get the ContextApp read through a cast to
 * ProgramFkBase, which throws InvalidCastException if the program does not derive from it. Any
 * type outside the six throws with the type named in the message.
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
using Common.MojeBiuro.Creators;
using Common.JpkProgram.Creators;
namespace Common.FK.Core
{
    public static class MainPodmiotCreator
    {
        public static ICreatorItem GetPodmiotCreator(this IProgramFKClass program)
        {
            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.ASTERIA_FK:
                    return new PodmiotPritenoCreator(program, ((ProgramFkBase)program).ContextApp);
                case ProgramFKTyp.INSERT_FK:
                    return new PodmiotInsertCreator(program, ((ProgramFkBase)program).ContextApp);
                case ProgramFKTyp.ENOVA_FK:
                    return new PodmiotEnovaCreator(program);
                case ProgramFKTyp.MOJE_BIURO_FK:
                    return new PodmiotMojeBiuroCreator(program, ((ProgramFkBase)program).ContextApp);
                case ProgramFKTyp.INSERT_NEXO:
                    return new PodmiotInsertNexoCreator(program, ((ProgramFkBase)program).ContextApp);
                case ProgramFKTyp.JPK_PROGRAM:
                    return new PodmiotJpkMeltalixCreator(program);
                default:
                    throw new Exception($"Brak kreatora podmiotu dla {ContextApp.PROGRAM_TYP}");
            }
        }
    }
}
