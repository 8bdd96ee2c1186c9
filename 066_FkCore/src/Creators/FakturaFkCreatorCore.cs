/*
 * Binds the generic creator base to RejestrVatItem, only passing program and context to it.
 */
using Meltalix.Data.Interfaces;
using Meltalix.Data.ProgramFkItems;

namespace Fk.Core.Creators
{
    public class FakturaFkCreatorCore<T> : FkCreatorCore<T, RejestrVatItem> where T : IProgramFKClass
    {
        public FakturaFkCreatorCore(IProgramFKClass program, IContextApp context) : base(program, context)
        {

        }
    }
}
