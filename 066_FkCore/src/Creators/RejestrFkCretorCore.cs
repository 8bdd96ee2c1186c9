/*
 * Keeps both type parameters open and passes program and context unchanged to the generic creator
 * base.
 */
using Meltalix.Data.Interfaces;

namespace Fk.Core.Creators
{
    public class RejestrFkCretorCore<T, V> : FkCreatorCore<T, V> where T : IProgramFKClass where V : class
    {
        public RejestrFkCretorCore(IProgramFKClass program, IContextApp context) : base(program, context)
        {
        }
    }
}
