/*
 * Runs the contractor creator from PodmiotFkCreatorCore through ICreatorItem and
 * IPodmiotCreatorItem, with explicit interface members that forward to the base. Its one addition
 * is UpdateKontaBankowe, which first runs the base update and then registers each bank account on
 * the contractor record through a PritenoClass ADO session.
 */
using Common.Functions.Types;
using Fk.Core.Creators;
using Fk.Core.Interfaces;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Priteno;
using System;

namespace Fk.Priteno.Creators
{
    public partial class PodmiotPritenoCreator : PodmiotFkCreatorCore<PritenoClass>
        , ICreatorItem
        , IPodmiotCreatorItem
    {
        public PodmiotPritenoCreator(IProgramFKClass program, IContextApp context)
            : base(program, context)
        {

        }

        /// <summary>
        /// The base update runs first, so its effects stay in place even when the session work
        /// below fails and is only logged.
        /// </summary>
        public override void UpdateKontaBankowe(IKontrahentItem knt, params string[] konta)
        {
            base.UpdateKontaBankowe(knt, konta);

            try
            {
                var ses = ProgramFK.CreateAdoSession();
                // The contractor is loaded by the ID of the passed item. All accounts are added to
                // it inside the one session opened above.
                var kontrahent = ProgramFK.GetKontrahentById<CDNHeal.IKontrahent>(knt.ID);

            foreach (var konto in konta)
            {
                var bankAccountNumber = new BankAccountNumber(konto);
                // The bank is found by the bank code that BankAccountNumber parses out of the
                // account string. The account is then stored under that bank, with the bank's
                // Nazwa1 as its name.
                var bank = (OP_KASBOLib.Bank)ses.CreateObject("CDN.Banki",
                    "BNa_Numer='" + bankAccountNumber.BankCode + "'");

                    // A missing bank ends the whole loop. Accounts already added in this call are
                    // not saved, because Save comes only after the loop.
                    if (bank == null)
                        throw new Exception("Brak banku z kodem " + bankAccountNumber.BankCode);

                kontrahent.DodajRachunek(bank, konto, 1, 0, ((CDNHeal.IBank)bank).Nazwa1);

            }

            // One Save covers every account in the call, so the accounts are stored together or
            // not at all.
            ses.Save();

            }
            catch(Exception ex)
            {
                // Any failure is logged and swallowed, so callers get no signal beyond the log
                // entry.
                context.AddLogEx("Błąd UpdateKontaBankowe[Priteno]", ex);
                return;
            }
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
            get { return base.Program; }
        }
    }
}
