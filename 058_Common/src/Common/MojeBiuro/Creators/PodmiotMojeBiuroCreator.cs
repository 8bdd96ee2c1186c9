/*
 * Adds a contractor through the accounting program object and reports the result through
 * base-class state: ReturnObject on success, Error on failure. The explicit ICreatorItem members
 * just forward to those base members.
 */
using Fk.Core.Creators;
using Fk.Core.Interfaces;
using Meltalix.Data.Interfaces;
using System;
using Meltalix.Data.Items;
using Meltalix.Data;
using Fk.MojeBiuro;

namespace Common.MojeBiuro.Creators
{
    public class PodmiotMojeBiuroCreator : PodmiotFkCreatorCore<MojeBiuroClass>, IPodmiotCreatorItem, ICreatorItem
    {
        public PodmiotMojeBiuroCreator(IProgramFKClass program,
            IContextApp context) : base(program, context)
        {
        }

        public override bool Create(IAddedObject add_object)
        {
            // The cast sits outside the try, so a wrong argument type propagates to the caller
            // instead of returning false.
            KontrahentItem Contractor = (KontrahentItem)add_object;

            try
            {
                // ReturnObject becomes the object returned by AddContractor, not the instance
                // passed in.
                Contractor = ((MojeBiuroClass)Program).AddContractor(Contractor);
                ReturnObject = Contractor;
                return true;
            }
            catch (Exception ex)
            {
                Error = ex.Message;

            }
            return false;
        }

        #region ICreatorItem
        string ICreatorItem.Error => Error;

        string ICreatorItem.ErrorSource => ErrorSource;

        string ICreatorItem.IdFk => IdFk;

        object ICreatorItem.ReturnObject => ReturnObject;

        bool ICreatorItem.CreateAsync(IAddedObject add_object)
        {
            return CreateAsync(add_object);
        }

        IProgramFKClass ICreatorItem.Program => Program;
        #endregion
    }
}
