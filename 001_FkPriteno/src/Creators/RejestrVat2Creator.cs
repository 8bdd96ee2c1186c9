/*
 * A class with only an empty constructor, so it holds no state and does no work.
 */
using CDNHeal;
using CDNRVAT;
using Common.Enums;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.Lang;
using OP_KASBOLib;

namespace Fk.Priteno.Creators
{
    public class RejestrVat2Creator
    {
        public RejestrVat2Creator()
        {
        }
    }
}
