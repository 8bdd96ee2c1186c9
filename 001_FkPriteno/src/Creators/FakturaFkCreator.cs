/*
 * Makes the FakturaFkCreatorCore logic, bound to PritenoClass, usable through the ICreatorItem
 * interface. Each interface member is implemented explicitly and only forwards to the base member
 * of the same name. A caller holding an ICreatorItem therefore gets the base behaviour unchanged,
 * and the constructor passes program and context straight to the base.
 */
using Fk.Core.Creators;
using Fk.Core.Interfaces;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB;
using Priteno;

namespace Fk.Priteno.Creators
{
    public partial class FakturaFkCreator : FakturaFkCreatorCore<PritenoClass>
      , ICreatorItem
    {
        public FakturaFkCreator(IProgramFKClass program, IContextApp context)
            : base(program, context)
        {

        }

        string ICreatorItem.Error
        {
            get { return base.Error; }
        }

        string ICreatorItem.ErrorSource
        {
            get { return base.ErrorSource; }
        }

        string ICreatorItem.IdFk
        {
            get { return base.IdFk; }
        }

        object ICreatorItem.ReturnObject
        {
            get { return base.ReturnObject; }
        }

        bool ICreatorItem.CreateAsync(IAddedObject add_object)
        {
            return base.CreateAsync(add_object);
        }

        IProgramFKClass ICreatorItem.Program
        {
            get { return base.Program;}
        }
    }
}
