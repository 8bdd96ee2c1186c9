/*
 * Imports online invoices into the FK program. ImportDocs keeps only invoices flagged BrakDk and
 * gets the VAT-register and counterparty creators. It opens one NHibernate session and one SOAP
 * session key for the batch, then calls AddOne for each invoice. AddOne finds or creates the
 * counterparty through CreateKntItem and CreateKnt, converts the invoice to a register item and
 * creates it. On success it marks the stored invoice Dodana and sends a status to the web service.
 * An exception from one invoice is reported, and the loop goes on with the next.
 */
using System;
using System.Linq;
using Common.Core.Items;
using Common.Enums;
using Common.FK.Core;
using Common.FK.Items;
using Common.Konektor.ParamItems;
using Common.Konektor.Langs;
using Fk.Core;
using Fk.Core.Interfaces;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using NHibernate;
using Meltalix.Lang;
using Meltalix.DB;

namespace Common.Konektor
{
    public class InvoiceFkImporter
    {
        private readonly IContextApp context;
        private readonly IProgramFKClass programFK;
        private readonly SOAPMeltalix soap;

        public InvoiceFkImporter(IContextApp context, IProgramFKClass programFK, SOAPMeltalix soap)
        {
            this.context = context;
            this.programFK = programFK;
            this.soap = soap;
        }

        public void ImportDocs(IProgress<ProgressItem> progress, object obj)
        {
            // Throws InvalidCastException if the argument is not an ImportDocsParams.
            var paramsItem = (ImportDocsParams)obj;
            var list = paramsItem.Items;
            // Items with any other flag are dropped without being reported.
            list = list.Where(q => q.FakturyOnlineFlag == FakturyOnlineFlag.BrakDk).ToList();

            // On an empty list only the doc_no_import message is sent, before any creator, session
            // or session key is obtained.
            if (list.Count == 0)
            {
                progress?.Report(new ProgressItem(ProgressDialogFlag.PrgReport)
                {
                    Value = list.Count,
                    Label = MainLang.doc_no_import
                });
                return;
            }

            // Opens the progress display with one step per invoice left after filtering.
            progress?.Report(new ProgressItem(ProgressDialogFlag.PrgOpen)
            {
                MaxValue = list.Count
            });

            var creator_rvat = MainRejestrVatCreator.GetRvatCreator(programFK);
            var creator_knt = MainPodmiotCreator.GetPodmiotCreator(programFK);

            // One session serves every invoice in the batch and is disposed after the final
            // report.
            using (ISession session = DbCore.GetCurrentSession())
            {
                int i = 0;
                // Fetched once and reused for every status update in the loop.
                var sessionKey = soap.GetSessionKey();

                foreach (var item in list)
                {
                    try
                    {
                        AddOne(i++, paramsItem.ImportParams, item, creator_rvat, creator_knt, session, sessionKey, progress);
                    }
                    catch (Exception ex)
                    {
                        progress?.Report(new ProgressItem(ProgressDialogFlag.PrgError)
                        {
                            Value = i++,
                            Label = Langs.Konektor.BladDodawaniaFaktury + " " + item.Numer + " [" + ex.Message + "]"
                        });
                    }
                }

                System.Threading.Thread.Sleep(1000);

                // Final report, sent after a blocking one-second pause of the current thread.
                progress?.Report(new ProgressItem(ProgressDialogFlag.PrgReport)
                {
                    Value = i++,
                    Label = Langs.Konektor.KoniecDzialania
                });
            }
        }

        /// <summary>
        /// The values 0, 10 and 20 equal the string codes that SetIdentyfikator maps to NIP, PESEL
        /// and NIPZAGR. The enum decides how CreateKntItem fills a new counterparty.
        /// </summary>
        enum SposobDodaniaKnt
        {
            Nip = 0,
            Pesel = 10,
            NipZagr = 20,
            PeselPusty = 30,
            NipPusty = 40
        }

        /// <summary>
        /// Finds the invoice's counterparty, creating it if needed, then adds the invoice to the
        /// VAT register. The i argument is the zero-based position; success messages report i + 1.
        /// </summary>
        public void AddOne(int i, ImportParams importParams, FakturyOnline f, ICreatorItem creator_rvat, ICreatorItem creator_knt, ISession session, string sessionKey, IProgress<ProgressItem> progress)
        {
            SposobDodaniaKnt sposobDodaniaKnt = SposobDodaniaKnt.Nip;
            IKontrahentItem kontrahent = null;

            // Dashes and spaces are stripped so "123-456-78-90" matches a stored "1234567890"; a
            // null NIPKnt counts as empty.
            string idenfyfikator = (f.NIPKnt ?? "").Replace("-", "").Replace(" ", "");

            // An Identyfikator outside these four cases leaves kontrahent null and the mode at
            // Nip. CreateKntItem then builds a company from NIPKnt.
            switch (f.Identyfikator)
            {
                case Identyfikator.NIP:
                    kontrahent = programFK.KontrahenciList.FirstOrDefault(a => a.NIP == idenfyfikator);
                    sposobDodaniaKnt = SposobDodaniaKnt.Nip;
                    break;
                case Identyfikator.PESEL:
                    kontrahent = programFK.KontrahenciList.FirstOrDefault(a => a.PESEL == idenfyfikator);
                    sposobDodaniaKnt = SposobDodaniaKnt.Pesel;
                    break;
                case Identyfikator.NIPZAGR:
                    // A foreign buyer with no number is matched by the acronym that UstawNazwe
                    // derives from the name, as Nazwa1.
                    if (string.IsNullOrEmpty(idenfyfikator))
                    {
                        var item = new KontrahentItem();
                        item.UstawNazwe(f.NazwaKnt);
                        kontrahent = programFK.GetKontrahentItemByAkronim(item.Nazwa1);
                        sposobDodaniaKnt = SposobDodaniaKnt.NipPusty;
                    }
                    else
                    {
                        kontrahent = programFK.KontrahenciList.FirstOrDefault(a => a.NIP == idenfyfikator);
                        sposobDodaniaKnt = SposobDodaniaKnt.NipZagr;
                    }

                    break;
                case Identyfikator.PESELPOL:
                    var osoba = new KontrahentItem();
                    osoba.UstawNazwe(f.NazwaKnt);
                    // For example, NIPKnt "85-01 0112345" becomes "85010112345" and is used as the
                    // acronym. An empty NIPKnt falls back to the person's Nazwa.
                    var akronim = string.IsNullOrEmpty(idenfyfikator) ? osoba.Nazwa : idenfyfikator;
                    kontrahent = programFK.GetKontrahentItemByAkronim(akronim);
                    sposobDodaniaKnt = SposobDodaniaKnt.PeselPusty;
                    break;
            }

            if (kontrahent == null)
            {
                kontrahent = CreateKntItem(importParams, f, sposobDodaniaKnt, creator_knt, progress, i);
            }

            // Still null only when CreateKnt reported failure. The invoice record is then left
            // unchanged and keeps its BrakDk flag.
            if (kontrahent == null)
            {
                progress?.Report(new ProgressItem(ProgressDialogFlag.PrgLabel)
                {
                    Value = i + 1,
                    Label = "Błąd utworzenia kontraneta " + f.NazwaKnt
                });
                return;
            }

            var rvatItem = programFK.FakturyOnlineToRvatItem(f, kontrahent, importParams);

            if (creator_rvat.Create(rvatItem) == true)
            {
                // Reloads the invoice by ID in this session so that the flag, importing user and
                // FK id are saved on the persistent copy.
                using (ITransaction transaction = session.BeginTransaction())
                {
                    FakturyOnline updated = session.Get<FakturyOnline>(f.ID);
                    updated.FakturyOnlineFlag = FakturyOnlineFlag.Dodana;
                    updated.UserImport = context.LoginUser.Name;
                    updated.IdFk = creator_rvat.IdFk;

                    session.Update(updated);
                    transaction.Commit();

                    // Runs only after the commit, so the stored Dodana flag stays even if this
                    // call fails.
                    soap.Service.setInvoiceStatusAsync(sessionKey, ContextApp.API_KEY, f.Id_mob, "1");
                }

                progress?.Report(new ProgressItem(ProgressDialogFlag.PrgLabel)
                {
                    Value = i + 1,
                    Label = Langs.Konektor.DodanoFakture + " " + f.Numer
                });
            }
            else
            {
                // Reports the creator's own error text under the invoice number, and the database
                // record is not touched.
                progress?.Report(new ProgressItem(ProgressDialogFlag.PrgError)
                {
                    Value = i,
                    Label = Langs.Konektor.BladDodawaniaFaktury + " " + f.Numer + "\n" + creator_rvat.Error
                });
            }
        }

        /// <summary>
        /// Builds a KontrahentItem from the invoice's address fields, turning nulls into "".
        /// Akronim starts as the raw NIPKnt. The mode then sets the type and identifier. Before
        /// creating anything, it returns an existing counterparty when one matches.
        /// </summary>
        private KontrahentItem CreateKntItem(ImportParams importParams, FakturyOnline f, SposobDodaniaKnt sposobDodaniaKnt, ICreatorItem creator_knt, IProgress<ProgressItem> progress, int i)
        {
            var item = new KontrahentItem()
            {
                Akronim = f.NIPKnt,
                Ulica = f.UlicaKnt ?? "",
                Miejscowosc = f.MiejscowoscKnt ?? "",
                KodPocztowy = f.KodPocztowyKnt ?? "",
                NrDomu = f.NrDomuKnt ?? "",
                NrLokalu = f.NrLokaluKnt ?? "",
                Poczta = f.PocztaKnt ?? "",
                IsoCode = f.KntIso ?? ""
            };

            // An unknown or null ISO code leaves Kraj unset.
            var kodyIso = KodysISO.KodyIso.FirstOrDefault(a => a.Iso2 == f.KntIso);

            if (kodyIso != null)
            {
                item.Kraj = kodyIso.Panstwo;
            }

            switch (sposobDodaniaKnt)
            {
                case SposobDodaniaKnt.Nip:
                    item.TypPodmiotu = TypPodmiotu.Firma;
                    item.NIP = f.NIPKnt;
                    item.AddByType = AddByType.NIP;
                    break;
                case SposobDodaniaKnt.Pesel:
                    item.TypPodmiotu = TypPodmiotu.OsobaFizyczna;
                    item.AddByType = AddByType.PESEL;
                    item.PESEL = f.NIPKnt;
                    item.UstawImieNazwisko(f.NazwaKnt);
                    break;
                case SposobDodaniaKnt.NipZagr:
                    item.TypPodmiotu = TypPodmiotu.Firma;
                    // The foreign number is the ISO code followed by the number, for example "DE"
                    // + "123456789" gives "DE123456789".
                    item.SetNIPZagraniczny(f.KntIso + f.NIPKnt);
                    // Gives 3 when the ISO entry is marked IsUE, and 1 otherwise, including when
                    // the code is not in the list.
                    int status = KodysISO.KodyIso.FirstOrDefault(a => a.Iso2 == item.IsoCode)?.IsUE == true ? 3 : 1;
                    item.Status = new DaneClass("", status);
                    item.AddByType = AddByType.NIP;
                    break;
                case SposobDodaniaKnt.PeselPusty:
                    item.TypPodmiotu = TypPodmiotu.OsobaFizyczna;
                    item.AddByType = AddByType.AkronimPusty;
                    // Persons without an ID all share the acronym from the import settings; with an
                    // ID, the ID itself serves as the acronym.
                    var idOsoby = (f.NIPKnt ?? "").Replace("-", "").Replace(" ", "");
                    item.Akronim = string.IsNullOrEmpty(idOsoby) ? importParams.AkronimOsFizyczna : idOsoby;
                    item.UstawImieNazwisko(f.NazwaKnt);
                    break;
                case SposobDodaniaKnt.NipPusty:
                    item.TypPodmiotu = TypPodmiotu.Firma;
                    item.AddByType = AddByType.AkronimPusty;
                    item.Status = new DaneClass("", 1);
                    item.NIP_PL = false;
                    break;
            }

            // Set for every mode, after the switch, so Nazwa1 is available for the acronym
            // fallback.
            item.UstawNazwe(f.NazwaKnt);

            // Covers an empty or null NIPKnt in modes that keep the initial acronym, such as NIP
            // or NipZagr.
            if (string.IsNullOrEmpty(item.Akronim))
            {
                item.Akronim = item.Nazwa1;
            }

            // Only one branch runs. In PESEL mode the acronym check comes first, so the PESEL
            // check runs only when no counterparty has that acronym. If a branch matches in the FK
            // program but finds nothing in KontrahenciList, a new counterparty is created.
            if (item.AddByType == AddByType.NIP)
            {
                var result = programFK.KontrahentExistByNip(item.NIP);
                if (result.Exist == true)
                {
                    item.ID = (int)result.ItemId;
                    return item;
                }
            }
            else if (programFK.KontrahentKodExist(item.Akronim) == true)
            {
                // Compares acronyms case-insensitively through ToUpper, so "abc" matches "ABC".
                KontrahentItem k = (KontrahentItem)programFK.KontrahenciList.FirstOrDefault(a => a.Akronim.ToUpper() == item.Akronim.ToUpper());
                if (k != null)
                {
                    return k;
                }
            }
            else if (item.AddByType == AddByType.PESEL && programFK.KontrahentExistByPESEL(item.PESEL) == true)
            {
                KontrahentItem k = (KontrahentItem)programFK.KontrahenciList.FirstOrDefault(a => a.PESEL == item.PESEL);
                if (k != null)
                {
                    return k;
                }
            }

            if (CreateKnt(creator_knt, item, progress, i) == false)
            {
                return null;
            }
            else
            {
                return item;
            }
        }

        /// <summary>
        /// Asks the creator to save the counterparty and reports success or the creator's error. It
        /// then copies the creator's IdFk into knt.ID, whatever the result.
        /// </summary>
        private bool CreateKnt(ICreatorItem c, KontrahentItem knt, IProgress<ProgressItem> progress, int i)
        {
            bool result = c.Create(knt);
            if (result == true)
            {
                progress?.Report(new ProgressItem(ProgressDialogFlag.PrgLabel)
                {
                    Value = i,
                    Label = Langs.Konektor.UtworzonoKontrahenta + ", Akronim: " + knt.Akronim
                });
            }
            else
            {
                progress?.Report(new ProgressItem(ProgressDialogFlag.PrgError)
                {
                    Value = i,
                    Label = Langs.Konektor.BladDodawaniaKontrahenta + " " + knt.Nazwa + "\n" + c.Error
                });
            }

            knt.ID = Convert.ToInt32(c.IdFk);

            return result;
        }
    }
}
