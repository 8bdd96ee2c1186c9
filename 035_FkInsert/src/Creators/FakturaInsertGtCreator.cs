/*
 * Creates invoice VAT records: Create casts the incoming object to RejestrVatItem and returns
 * false without writing anything. Any exception raised there, such as a failed cast, puts its
 * message into Error and also gives false.
 */
using Fk.Core.Creators;
using Fk.Core.Interfaces;
using Meltalix.Data.Interfaces;
using Meltalix.Data.ProgramFkItems;
using Fk.Insert.Classes;
using System;
using System.Data.Entity.Core;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using Fk.Insert.DB.V180;

namespace Fk.Insert.Creators
{
    public class FakturaInsertGtCreator : FakturaFkCreatorCore<InsertClass>, ICreatorItem
    {        
        public FakturaInsertGtCreator(IProgramFKClass program, IContextApp context) : base(program, context) { }

        public override bool Create(IAddedObject add_object)
        {

            try
            {
                RejestrVatItem feWFk = (RejestrVatItem)add_object;

                
                return false;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                return false;
            }
        }        
    }

}
