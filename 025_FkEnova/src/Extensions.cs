/*
 * Turns a contractor item into KontrahentEnovaItem by cloning; the cast throws unless Clone
 * returns that type.
 */
using Meltalix.Data.Items;
using Fk.Enova.Classes;

namespace Fk.Enova
{
    public static class Extensions
    {

        public static KontrahentEnovaItem GetKontrahentEnova(this KontrahentItem k)
        {
            return (KontrahentEnovaItem)k.Clone();
        }

    }
}
