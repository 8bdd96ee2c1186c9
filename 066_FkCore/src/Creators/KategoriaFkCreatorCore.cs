/*
 * Binds the generic creator base to KategoriaKodOpisClass, only passing program and context to it.
 */
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;

namespace Fk.Core.Creators
{
    public class KategoriaFkCreatorCore<T> : FkCreatorCore<T, KategoriaKodOpisClass> where T : IProgramFKClass
    {
        public KategoriaFkCreatorCore(IProgramFKClass program, IContextApp context) : base(program, context)
        {
        }
    }
}
