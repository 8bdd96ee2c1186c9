/*
 * Binds the generic creator base to RaportKBItems, only passing program and context to it.
 */
using Meltalix.Data.Interfaces;
using Meltalix.Data.ProgramFkItems;

namespace Fk.Core.Creators
{
    public class RaportKBFkCreatorCore<T> : FkCreatorCore<T, RaportKBItems> where T : IProgramFKClass
    {
        public RaportKBFkCreatorCore(IProgramFKClass program, IContextApp context) : base(program, context)
        {
        }
    }
}
