/*
 * Binds the generic creator base to ZapisKBItem, only passing program and context to it.
 */
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;

namespace Fk.Core.Creators
{
    public class ZdarzenieKBFkCreatorCore<T> : FkCreatorCore<T, ZapisKBItem> where T : IProgramFKClass
    {
        public ZdarzenieKBFkCreatorCore(IProgramFKClass program, IContextApp context) : base(program, context)
        {
        }
    }
}
