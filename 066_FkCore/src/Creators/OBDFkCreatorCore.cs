/*
 * Binds the generic creator base to OBDItem, only passing program and context to it.
 */
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;

namespace Fk.Core.Creators
{
    public class OBDFkCreatorCore<T> : FkCreatorCore<T, OBDItem> where T : IProgramFKClass
    {

        public OBDFkCreatorCore(IProgramFKClass program, IContextApp context) : base(program, context)
        {

        }
    }

}
