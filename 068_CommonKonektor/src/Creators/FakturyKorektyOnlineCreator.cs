/*
 * Imports a client's corrected invoices from the SOAP service into the local database.
 * DownloadInvoices fetches them by the client's NIP and runs Create for each one in its own
 * transaction. Create finds or builds the local FakturyOnline by Id_mob, fills it as a correction
 * and rebuilds its VAT lines. It then asks the service to mark the invoice, saves the record and
 * adds it to the inherited faktury list.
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

    public class FakturyKorektyOnlineCreator : FakturaOnlineCreateCore, IFakturaOnlineCreator
    {
        #region Constructors

        public FakturyKorektyOnlineCreator(Kontrahenci klient,
             ContextApp context,
             SOAPMeltalix soap)
            : base(klient, context, soap)
        {
        }
        #endregion

        #region Interface
        public void Create(object item, string session_key)
        {
            // The item must be a correctedInvoice; any other type throws here.
            var invoice = (correctedInvoice)item;
            var f = context.DbSession.Query<FakturyOnline>().FirstOrDefault(a => a.Id_mob == invoice.id);
            // Id, client, number and issue date are set only on the first import, and an existing
            // record keeps its values.
            if (f == null)
            {
                f = new FakturyOnline()
                {
                    Id_mob = invoice.id,
                    Kontrahenci = klient,
                    Numer = invoice.number,
                    DataWystawienia = Converters.StringToDate(invoice.issueDate)
                };
            }
            else
            {
                // Records flagged DoInsert are skipped entirely: they get no update, no status
                // call and are not added to the list.
                if (f.FakturyOnlineFlag == FakturyOnlineFlag.DoInsert) return;
            }
            // The all-zero date string means there is no sale date, so the issue date is used
            // instead.
            f.DataSprzedazy = invoice.oldSaleDate != "0000-00-00" ? (DateTime?)Converters.StringToDate(invoice.oldSaleDate) : f.DataWystawienia;
            f.TerminPlatnosci = Converters.StringToDate(invoice.paymentDate);
            f.MetodaPlatnosci = (MetodaPlatnosciOnline)Convert.ToInt32(invoice.payMethod);
            f.MiejsceWystawienia = invoice.place;
            f.NazwaKnt = invoice.buyerName;
            f.UlicaKnt = invoice.buyerStreet;
            f.PocztaKnt = invoice.buyerZip;
            // Dashes and surrounding spaces are removed before the ISO prefix is split from the
            // number. The last flag here is false, while FakturyOnlineCreator passes true.
            var (buyerIso, buyerNipNoIso) = NipExt.SplitIsoAndNip(invoice.buyerCountry, invoice.buyerNip.Replace("-", "").Trim(), true, false);
            f.NIPKnt = buyerNipNoIso;
            f.KntIso = buyerIso;
            f.NettoRazem = Converters.StringToDecimal(invoice.net);
            f.VatRazem = Converters.StringToDecimal(invoice.vat);
            f.BruttoRazem = Converters.StringToDecimal(invoice.gross);
            // paid arrives as numeric text. Any non-zero value means paid, and non-numeric text
            // throws, which aborts this invoice.
            f.Zaplacono = Convert.ToBoolean(Convert.ToInt32(invoice.paid));
            f.Notatki = invoice.notes;
            f.IsKorekta = true;
            f.NrFvatKorygowanej = invoice.oldNumber;
            f.DataFvatKorygowanej = Converters.StringToDate(invoice.oldIssueDate);
            // Resetting the flag means a later download updates this record again instead of
            // skipping it.
            f.FakturyOnlineFlag = FakturyOnlineFlag.None;
            SetIdentyfikator(f, invoice.buyerNipType, invoice.buyerIsPerson, invoice.buyerNip);

            // Lines are rebuilt from the downloaded data on every import, not merged with the old
            // ones.
            f.PozycjeVatOnline.Clear();
            foreach (var line in invoice.lines)
            {
                var pvo = new PozycjeVatOnline()
                {
                    FakturaOnline = f,
                    NazwaTowaru = line.goodsName,
                    Ilosc = Converters.StringToDecimal(line.quantity),
                    JednMiary = line.unit,
                    CenaNetto = Converters.StringToDecimal(line.price),
                    CenaZakupu = Converters.StringToDecimal(line.net),
                    WartoscNetto = Converters.StringToDecimal(line.net),
                    WartoscVat = Converters.StringToDecimal(line.vat),
                };

        // The upper-cased rate text must parse as a StawkaVatSymbol. Otherwise the exception
        // leaves the transaction uncommitted, and the invoice is reported and skipped.
        if (Enum.TryParse(line.vatRate.ToUpper(), out StawkaVatSymbol svs))
                    pvo.StawkaVat = svs;
        else
                    throw new Exception(string.Format(MainLang.error_vat_rate, f.Numer, line.vatRate));//błąd stawki vat
        pvo.WartoscBrutto = Converters.StringToDecimal(line.gross);
        pvo.PKWIU = line.pkwiu;

        f.PozycjeVatOnline.Add(pvo);
                context.DbSession.Save(pvo);
            }
            f.Zatwierdzona = false;
            // The returned task is not awaited or observed here.
            soap.Service.setInvoiceStatusAsync(session_key, ContextApp.API_KEY, invoice.id, "1");
            context.DbSession.SaveOrUpdate(f);
            this.faktury.Add(f);
        }

        public void DownloadInvoices(DateTime okres)
        {
            string session_key = soap.GetSessionKey();
            correctedInvoice[] invoice = null;
            try
            {
                // Fetches corrected invoices for the client's NIP. If this fails, an error box is
                // shown and nothing is imported.
                invoice = soap.Service.getCorrectedInvoicesNip(session_key, ContextApp.API_KEY, klient.NIP, out _);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);

                return;
            }
            foreach (var item in invoice)
            {
                try
                {
                    // Each invoice has its own transaction, so a failure loses only that invoice
                    // and the loop moves on.
                    using (var ttran = context.DbSession.BeginTransaction())
                    {
                        Create(item, session_key);
                        ttran.Commit();
                    }
                }
                catch (Exception ex)
                {
                    // As in FakturyOnlineCreator, the session is cleared here, so entities
                    // from a failed invoice do not stay attached to it.
                    context.DbSession.Clear();
                    CommonDialogs.MessageBoxError(ex);
                }
            }

        }

        #endregion

    }
}
