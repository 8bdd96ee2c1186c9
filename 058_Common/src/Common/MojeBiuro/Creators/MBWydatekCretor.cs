/*
 * Creates an expense in the accounting program through the program object and records the outcome
 * on the creator's base-class state. On success, Create writes the new id onto the expense and
 * into IdFk. On failure, it fills Error and ErrorSource and returns false. The ICreatorItem
 * members only expose that state and forward CreateAsync and the event to the base class.
 */
using Common.FK.Items;
using Fk.Core.Creators;
using Fk.Core.Interfaces;
using Fk.MojeBiuro;
using Common.MojeBiuro.Class;
using Meltalix.Data.Items;
using Meltalix.Data.Interfaces;
using System;

namespace Common.MojeBiuro.Creators
{
    public class MBWydatekCretor : FkCreatorCore<MojeBiuroClass, Expense>, ICreatorItem
    {
        public MBWydatekCretor(IProgramFKClass program, IContextApp context) : base(program, context)
        {
        }

        public override bool Create(IAddedObject add_object)
        {
            try
            {
                // A non-Expense argument throws InvalidCastException here, and the catch below
                // turns that into a false result.
                Expense Expense = (Expense)add_object;
                var iddok = ((MojeBiuroClass)Program).AddExpense(Expense);
                // The returned id is written back onto the expense, so ReturnObject carries the
                // saved identity.
                Expense.Id=iddok;
                ReturnObject = Expense;
                IdFk = iddok.ToString();
            }
            catch (Exception ex)
            {
                Error = "Błąd dodawania dokumentu do Programu księgowego:\n" +
                        "Treść błędu \n" +
                        ex.Message;
                // ErrorSource keeps at most two inner levels: the first inner message and its
                // source, then the second inner message.
                if (ex.InnerException != null)
                {
                    ErrorSource = "\n" + "#1: " + ex.InnerException.Message;
                    ErrorSource += "\n\n" + ex.InnerException.Source;
                    if (ex.InnerException.InnerException != null)
                        ErrorSource += "\n" + "#2: " + ex.InnerException.InnerException.Message;

                }
                return false;
            }
            return true;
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

        event CreatorEventHandler ICreatorItem.CreatorEvent
        {
            add { CreatorEvent += value; }
            remove { CreatorEvent -= value; }
        }

        #endregion
    }
}
