/*
 * Imports a client's invoices for one month from the SOAP service into the local database.
 * DownloadInvoices fetches them and runs Create for each one in a separate transaction, reporting
 * the invoice number when one fails. Create refreshes or builds the FakturyOnline matched by
 * Id_mob and copies its header, buyer, currency, GTU and procedure data. It then rebuilds the VAT
 * lines with type-specific changes, saves the record, asks the service to mark it and adds it to
 * the inherited faktury list.
 */
using Common.Enums;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.Business.MeltalixService;
using Meltalix.DB.Model;
using Common.Konektor.Interfaces;
using System;
using System.Linq;
using Common.Konektor.Events;
using Common.UI;
using Meltalix.Lang;
using Common.Functions;
namespace Common.Konektor.Creators
{
    using Converters = Common.Functions.Converters;

    public class FakturyOnlineCreator : FakturaOnlineCreateCore, IFakturaOnlineCreator
    {
        #region Constructors

        public FakturyOnlineCreator(Kontrahenci klient,
             ContextApp context,
             SOAPMeltalix soap)
            : base(klient, context, soap)
        {
        }
        #endregion

        #region Interface
        public void  DownloadInvoices(DateTime okres)
        {
            string session_key = soap.GetSessionKey();
            invoiceEx3[] invoice=null;
            try
            {
                // Month and year are sent as plain numbers without zero padding, so the third
                // month is sent as "3".
                invoice = soap.Service.getInvoicesEx3(session_key, ContextApp.API_KEY, okres.Month.ToString(), okres.Year.ToString(), klient.NIP, out _);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);

                return;
            }
            // Each invoice is committed on its own, and a failed one is never committed.
            foreach (var item in invoice)
            {
                try
                {
                    using (var ttran = context.DbSession.BeginTransaction())
                    {
                        Create(item,session_key);
                        ttran.Commit();
                    }

                }
                catch (Exception ex)
                {
                    // The session is emptied before the error is shown, and the message names the
                    // failed invoice's number.
                    context.DbSession.Clear();
                    CommonDialogs.MessageBoxError(ex, "Błąd pobierania faktury " + item.number);
                }
            }

        }

        public void Create(object item,string session_key)
        {
            // The item must be an invoiceEx3; any other type throws here.
            var invoice = (invoiceEx3)item;
            var f = context.DbSession.Query<FakturyOnline>().FirstOrDefault(a => a.Id_mob == invoice.id);           
            if (f == null)
            {
                f = new FakturyOnline()
                { 
                    Id_mob = invoice.id
                };
            }
            else
            {
                // A record flagged DoInsert is skipped: it gets no update or status call and is
                // not added to the list.
                if (f.FakturyOnlineFlag == FakturyOnlineFlag.DoInsert) return;
            }
            // Unlike the correction import, the client, number and dates are overwritten on every
            // import.
            f.Kontrahenci = klient;
            f.Typ = (TypeFakturyOnline)Convert.ToInt32(invoice.type);
            f.Numer = invoice.number;
            f.DataWystawienia = Converters.StringToDate(invoice.issueDate);
            f.DataSprzedazy = Converters.StringToDate(invoice.saleDate);
            // The due date goes through Convert.ToDateTime, which uses the current culture,
            // instead of StringToDate.
            f.TerminPlatnosci = Convert.ToDateTime(invoice.paymentDate);
            f.MetodaPlatnosci = (MetodaPlatnosciOnline)Convert.ToInt32(invoice.payMethod);
            f.MiejsceWystawienia = invoice.place;

            f.NazwaKnt = invoice.buyerName;
            f.UlicaKnt = invoice.buyerStreet;
            f.PocztaKnt = invoice.buyerCity;
            f.MiejscowoscKnt = invoice.buyerCity;
            f.NrDomuKnt = invoice.buyerNumber;
            f.NrLokaluKnt = invoice.buyerFlat;
            f.KodPocztowyKnt = invoice.buyerZip;
            // Dashes and spaces are stripped before the ISO prefix is split from the number.
            var (buyerCountry, buyerNipFixed) = NipExt.SplitIsoAndNip(invoice.buyerCountry, invoice.buyerNip.Replace("-", "").Trim(), true, true);

            f.NIPKnt = buyerNipFixed;
            f.KntIso = buyerCountry;

            f.NettoRazem = Converters.StringToDecimal(invoice.net);
            f.VatRazem = Converters.StringToDecimal(invoice.vat);
            f.BruttoRazem = Converters.StringToDecimal(invoice.gross);
            f.Zaplacono = Convert.ToBoolean(Convert.ToInt32(invoice.paid));
            f.Notatki = invoice.notes;
            f.Waluta = invoice.currency;
            // An empty exchange rate stays null instead of becoming zero.
            f.WalutaKurs = ToDecimal(invoice.currencyRate);
            f.FakturyOnlineFlag = FakturyOnlineFlag.None;
            SetIdentyfikator(f, invoice.buyerNipType, invoice.buyerIsPerson, invoice.buyerNip);
            // GTU codes and procedures are each stored as one string joined with '|', so codes A
            // and B give "A|B".
            f.KodyGTU = string.Join("|", invoice.gtu);
            f.ProceduryVat = string.Join("|", invoice.procedures);

            
            f.PozycjeVatOnline.Clear();
            foreach (var line in invoice.lines)
            {
                // The currency price and the base price both take currencyPrice, and both purchase
                // prices take currencyBuyPrice.
                var pvo = new PozycjeVatOnline()
                {
                    FakturaOnline = f,
                    NazwaTowaru = line.goodsName,
                    Ilosc = Converters.StringToDecimal(line.quantity),
                    JednMiary = line.unit,                   
                    CenaNettoWaluta = Converters.StringToDecimal(line.currencyPrice),
                    CenaNetto = Converters.StringToDecimal(line.currencyPrice),
                    CenaZakupuWaluta = Converters.StringToDecimal(line.currencyBuyPrice),
                    CenaZakupu = Converters.StringToDecimal(line.currencyBuyPrice),
                    WartoscNetto = Converters.StringToDecimal(line.net),
                    WartoscVat = Converters.StringToDecimal(line.vat),
                    WartoscNettoWaluta = Converters.StringToDecimal(line.currencyNet),
                    WartoscVatWaluta = Converters.StringToDecimal(line.currencyVat),
                };

                // The upper-cased rate text must parse as a StawkaVatSymbol. Otherwise the
                // exception aborts this invoice's transaction.
                if (Enum.TryParse(line.vatRate.ToUpper(), out StawkaVatSymbol svs))
                    pvo.StawkaVat = svs;
                else
                    throw new Exception(string.Format(MainLang.error_vat_rate, f.Numer, line.vatRate));

                pvo.WartoscBrutto = Converters.StringToDecimal(line.gross);
                pvo.WartoscBruttoWaluta = Converters.StringToDecimal(line.currencyGross);
                // For Wewnetrzny invoices, net is set to gross and the rate is forced to
                // OdwrotneObciazenie. The parsed rate still had to be valid.
                if (f.Typ == TypeFakturyOnline.Wewnetrzny)
                {
                    pvo.WartoscNetto = pvo.WartoscBrutto;
                    pvo.StawkaVat = StawkaVatSymbol.OdwrotneObciazenie;
                }
                else if (f.Typ == TypeFakturyOnline.Korefakturuj)
                {
                    // Net is recomputed as price times quantity with Math.Round's default to-even
                    // rule: 1.115 × 3 = 3.345 gives 3.34. Gross then equals net.
                    pvo.WartoscNetto = Math.Round(pvo.CenaNetto.Value * Convert.ToDecimal(pvo.Ilosc), 2);
                    pvo.WartoscBrutto = pvo.WartoscNetto;
                }

                pvo.PKWIU = line.pkwiu;
                f.PozycjeVatOnline.Add(pvo);
                context.DbSession.Save(pvo);
            }
            f.Zatwierdzona = false;
            context.DbSession.SaveOrUpdate(f);
            // Sent after SaveOrUpdate but before the caller commits; the task is not awaited.
            soap.Service.setInvoiceStatusAsync(session_key, ContextApp.API_KEY, invoice.id, "1");
            this.faktury.Add(f);
        }
        private decimal? ToDecimal(string s)
        {
            if (string.IsNullOrEmpty(s)) return default(decimal?);
            return Converters.StringToDecimal(s);
        }
        #endregion

    }

}
