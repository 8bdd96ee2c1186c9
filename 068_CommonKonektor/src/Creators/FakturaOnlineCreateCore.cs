/*
 * Holds the counterparty, application context, SOAP client and a list of online invoices for
 * derived creators to share. SetIdentyfikator turns the buyer's identifier-type code and person
 * flag into an Identyfikator value on an invoice.
 */
using Common.Enums;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.DB.Model;
using System.Collections.Generic;

namespace Common.Konektor.Creators
{
    public class FakturaOnlineCreateCore
    {
        protected Kontrahenci klient;
        protected ContextApp context;

        /// <summary>
        /// Created empty in the constructor and exposed through the getter-only Faktury property.
        /// Callers can still add to the list itself.
        /// </summary>
        protected List<FakturyOnline> faktury;
        protected SOAPMeltalix soap;

        /// <summary>
        /// Klient dla którego są tworzone faktury
        /// </summary>
        public Kontrahenci Klient
        {
            get { return klient; }
            set { klient = value; }
        }

        /// <summary>
        /// Ustawione faktury do dalszego importowania
        /// </summary>
        public List<FakturyOnline> Faktury
        {
            get { return faktury; }
        }

        public FakturaOnlineCreateCore(Kontrahenci klient, ContextApp context, SOAPMeltalix soap)
        {
            this.klient = klient;
            this.context = context;
            this.soap = soap;

            faktury = new List<FakturyOnline>();
        }

        /// <summary>
        /// Codes "0", "10" and "20" map to NIP, PESEL and NIPZAGR; any other code leaves the
        /// current value alone. A person flag of "1" then overrides the code. An empty ident gives
        /// PESELPOL and a non-empty one gives PESEL. For example, type "0", person "1" and ident ""
        /// ends as PESELPOL.
        /// </summary>
        protected void SetIdentyfikator(FakturyOnline f, string buyerNipType, string buyerIsPerson, string ident)
        {

            switch (buyerNipType)
            {
                case "0":
                    f.Identyfikator = Identyfikator.NIP;
                    break;
                case "10":
                    f.Identyfikator = Identyfikator.PESEL;
                    break;
                case "20":
                    f.Identyfikator = Identyfikator.NIPZAGR;
                    break;
            }

            if (buyerIsPerson == "1" && string.IsNullOrEmpty(ident))
            {
                f.Identyfikator = Identyfikator.PESELPOL;
                return;
            }

            if (buyerIsPerson == "1" && !string.IsNullOrEmpty(ident))
            {
                f.Identyfikator = Identyfikator.PESEL;
            }
        }
    }
}
