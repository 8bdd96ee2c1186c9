/*
 * Builds bank and cash entries for Priteno on the shared core creator. Its Rozlicz method settles
 * a saved entry against an unsettled bank event of the same counterparty, and the explicit
 * ICreatorItem members forward to the base class.
 */
using CDNBase;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using OP_KASBOLib;

namespace Fk.Priteno.Creators
{
    public class ZdarzenieKBPritenoCreator : Fk.Core.Creators.ZdarzenieKBFkCreatorCore<PritenoClass>, Fk.Core.Interfaces.ICreatorItem
    {
        public ZdarzenieKBPritenoCreator(IProgramFKClass program, IContextApp context) : base(program, context)
        {
        }

        /// <summary>
        /// Stops without settling when the entry has no counterparty, or when FindBestZdarzenieBnk
        /// leaves zero or several candidates. Only a single clear match is settled.
        /// </summary>
        private void Rozlicz(ZapisKB zapisKb, ZapisKBItem z, AdoSession sesja)
        {
            if (zapisKb.Podmiot == null)
                return;

            var zdarzenieMenager = new Fk.Priteno.Managers.PritenoZdarzeniaBnkManager();
            zdarzenieMenager.Init(Program);

            var zdarzenia_bnk = zdarzenieMenager.GetZdarzeniaNierozlByPodmiot(zapisKb.Podmiot.ID);
            zdarzenia_bnk = zdarzenieMenager.FindBestZdarzenieBnk(zdarzenia_bnk, z);
            if (zdarzenia_bnk.Count != 1)
                return;

            // The caller's session is passed in, and FromRvat is false because the settlement
            // starts from a bank entry and not from a VAT record.
            zdarzenieMenager.RozliczZapisKB((IRozliczZapisKBParam)new RozliczZapisKBParamCore() { ZapisKbId = zapisKb.ID, FromRvat = false, IdZdarzenieBnk = zdarzenia_bnk[0].Id, Session = sesja, PodmiotId = zapisKb.Podmiot.ID });
        }

        string Core.Interfaces.ICreatorItem.Error => Error;

        string Core.Interfaces.ICreatorItem.ErrorSource => ErrorSource;

        string Core.Interfaces.ICreatorItem.IdFk => IdFk;

        object Core.Interfaces.ICreatorItem.ReturnObject => ReturnObject;

        bool Core.Interfaces.ICreatorItem.CreateAsync(IAddedObject add_object)
        {
            return CreateAsync(add_object);
        }

        Meltalix.Data.Interfaces.IProgramFKClass Core.Interfaces.ICreatorItem.Program => Program;
    }
}
