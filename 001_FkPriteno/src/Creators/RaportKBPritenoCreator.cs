using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.Lang;
using OP_KASBOLib;

namespace Fk.Priteno.Creators
{
    /// <summary>
    /// Exposes the base creator's members through the explicit ICreatorItem interface. All creation
    /// logic lives in the base class for PritenoClass.
    /// </summary>
    public class RaportKBPritenoCreator : Fk.Core.Creators.RaportKBFkCreatorCore<PritenoClass>, Fk.Core.Interfaces.ICreatorItem
    {
        public RaportKBPritenoCreator(Meltalix.Data.Interfaces.IProgramFKClass program, Meltalix.Data.Interfaces.IContextApp context) : base(program, context)
        {
        }

        string Core.Interfaces.ICreatorItem.Error => Error;

        string Core.Interfaces.ICreatorItem.ErrorSource => ErrorSource;

        string Core.Interfaces.ICreatorItem.IdFk => IdFk;

        object Core.Interfaces.ICreatorItem.ReturnObject => ReturnObject;

        /// <summary>
        /// Forwards to the base CreateAsync so callers holding only the interface reach the same
        /// implementation.
        /// </summary>
        bool Core.Interfaces.ICreatorItem.CreateAsync(IAddedObject add_object)
        {
            return CreateAsync(add_object);
        }

        Meltalix.Data.Interfaces.IProgramFKClass Core.Interfaces.ICreatorItem.Program => Program;
    }
}
