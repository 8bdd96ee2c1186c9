/*
 * Flags purchase rows of a JpkItem whose counterparty appears linked to the client. Init must run
 * first: it sets the session and client through the base class, creates the two registry clients
 * and fetches the client's own registry record, loading beneficiaries when that record is a legal
 * person. DoAnalize checks each purchase row against stored PodmiotPowiazany records. Otherwise it
 * looks the counterparty up by NIP, caching results per NIP in two dictionaries for the analyzer's
 * lifetime, and chooses one of four comparison methods by the client's and the counterparty's
 * person types. Every match is appended to ResultsItems through CreateItem.
 */
using BIRService;
using BIRService.Models;
using Common.ApiServices;
using Common.Enums;
using Common.Functions;
using Meltalix.DB.Model;
using Meltalix.Data.Items;
using NHibernate;
using NHibernate.Linq;
using System.Collections.Generic;
using System.Linq;

namespace Common.Analizer
{
    public class TPAnalizer : CoreAnalizer, IAnalizer
    {
        /// <summary>
        /// Registry records keyed by counterparty NIP. Only lookups that did not throw are stored,
        /// so a NIP whose lookup threw is queried again on each of its rows.
        /// </summary>
        private readonly Dictionary<string, DanePodmiotu> daneGus = new Dictionary<string, DanePodmiotu>();
        /// <summary>
        /// Beneficiary lists keyed by counterparty NIP, filled only for legal-person
        /// counterparties; once added, an entry is reused for every later row with that NIP.
        /// </summary>
        private readonly Dictionary<string, List<Beneficjent>> daneBefenicjentow = new Dictionary<string, List<Beneficjent>>();

        private CrbrRestApi crbrApi;
        private BIRSearchService gus;
        /// <summary>
        /// Client's own registry record, set by Init. DoAnalize switches on its TypOsoby, and both
        /// natural-person-client checks read the client's name and address from it.
        /// </summary>
        private DanePodmiotu klientDaneGus;

        public TPAnalizer()
        {

        }

        public string AnalizerName => AnalizeType.DescriptionAttr();

        public AnalizeType AnalizeType => AnalizeType.TP;

        /// <summary>
        /// base.Init runs first so that session and Klient are set before the lookups. A failing
        /// lookup of the client's NIP is not caught here, so Init throws.
        /// </summary>
        public override void Init(ISession session, Kontrahenci knt)
        {
            base.Init(session, knt);
            crbrApi = new CrbrRestApi();
            gus = new BIRSearchService("YOUR_BIR_API_KEY", true);

            klientDaneGus = gus.GetCompanyDataByNipId(knt.NIP);

            // Beneficiaries are loaded only for a legal-person client. The client is passed as
            // knt, while counterparty loads in DoAnalize pass null.
            if (klientDaneGus.TypOsoby == TypOsobyGus.Praw)
                LoadBeneficjent(crbrApi, knt, session, knt.NIP);
        }

        /// <summary>
        /// Requires Init. Rows from any register other than Zakup are skipped, and each purchase
        /// row goes through exactly one path: the stored-link check or a single registry
        /// comparison.
        /// </summary>
        public void DoAnalize(AnalizParams p, JpkItem jpkItem)
        {

            foreach (var row in jpkItem.Items.Where(x => x.TypRejestru == Enums.TypRejestru.Zakup))
            {
                // A stored link between this client and the row's NIP is checked first. When one
                // is found, only that link is reported and no registry lookup happens for the row;
                // the query runs once per row.
                var tk = session.Query<PodmiotPowiazany>().FirstOrDefault(x => x.Klient.ID == Klient.ID && x.NIP == row.NipKontrahenta);
                if (tk != null)
                {
                    ResultsItems.Add(CreateItem(row.NazwaKontahenta, row.NipKontrahenta, row.NumerDokumentu, row.KodyJpk,
                        "Klient jest udziałowcem w firmie " + tk.Nazwa));
                }
                else
                {
                    DanePodmiotu dk = null;

                    if (daneGus.ContainsKey(row.NipKontrahenta))
                        dk = daneGus[row.NipKontrahenta];

                    if (dk == null)
                    {
                        // A lookup that throws, such as one for an unknown NIP, is swallowed and
                        // the row gets no result. A null result is cached but counts as a miss on
                        // the next row with that NIP.
                        try
                        {
                            DanePodmiotu d = gus.GetCompanyDataByNipId(row.NipKontrahenta);

                            // The key can already exist here when an earlier lookup stored null.
                            // Overwriting it avoids Add throwing on a duplicate key.
                            if (daneGus.ContainsKey(row.NipKontrahenta))
                                daneGus[row.NipKontrahenta] = d;
                            else
                                daneGus.Add(row.NipKontrahenta, d);

                            dk = d;
                        }
                        catch
                        {
                            //nie znaleziony kontrahent 
                        }
                    }

                    if (dk != null)
                    {
                        // Stays empty for natural-person counterparties; only legal-person
                        // counterparties need a beneficiary list.
                        var benef = new List<Beneficjent>();

                        if (dk.TypOsoby == TypOsobyGus.Praw)
                        {
                            if (daneBefenicjentow.ContainsKey(row.NipKontrahenta))
                                benef = daneBefenicjentow[row.NipKontrahenta];
                            else
                            {
                                benef = LoadBeneficjent(crbrApi, null, session, row.NipKontrahenta);
                                daneBefenicjentow.Add(row.NipKontrahenta, benef);
                            }
                        }

                        // Only natural-person and legal-person client types are handled; with any
                        // other type the row gets no result.
                        switch (klientDaneGus.TypOsoby)
                        {
                            case TypOsobyGus.Fiz:
                                CheckOsobaFizyczna(dk, row, benef);
                                break;

                            case TypOsobyGus.Praw:
                                CheckOsobaPrawna(dk, row, benef);
                                break;
                        }
                    }

                }
            }
        }


        /// <summary>
        /// Dispatches on the counterparty's type (pd). Both branches compare against the client's
        /// record in klientDaneGus.
        /// </summary>
        private void CheckOsobaFizyczna(DanePodmiotu pd, JpkRowItem jpkRow, List<Beneficjent> listBenef)
        {
            switch (pd.TypOsoby)
            {
                case TypOsobyGus.Fiz:
                    CheckOsobaFiz2OsobaFiz(klientDaneGus, pd, jpkRow);
                    break;

                case TypOsobyGus.Praw:
                    CheckOsobaFiz2OsobaPraw(klientDaneGus, jpkRow, listBenef);
                    break;
            }
        }

        /// <summary>
        /// Compares the client's record, passed as sprz, with the counterparty's, passed as nab. An
        /// address match needs town, property number and postal code all equal.
        /// </summary>
        private void CheckOsobaFiz2OsobaFiz(DanePodmiotu sprz, DanePodmiotu nab, JpkRowItem jpkRow)
        {
            var s = string.Empty;

            var im = sprz.Dane.Imie.IsEqual(nab.Dane.Imie);
            var nz = sprz.Dane.Nazwisko.IsEqual(nab.Dane.Nazwisko);
            var madr =  sprz.Miejscowosc.IsEqual(nab.Miejscowosc) &&
                        sprz.NrNieruchomosci.IsEqual(nab.NrNieruchomosci) && 
                        sprz.Dane.KodPocztowy.IsEqual(nab.Dane.KodPocztowy);
            
            // The branches go from strongest to weakest match, so at most one message is added per
            // row. Example: equal surnames and addresses but different first names skip the first
            // branch and report the second; equal first names with nothing else equal report
            // nothing.
            if (im && nz)
            {
                s = "Nazwisko i pierwsze imię sprzedawcy jest takie samo jak nazwisko i pierwsze imię nabywcy.";
            }
            else if (nz && madr)
            {
                s = "Nazwisko i adres sprzedawcy jest takie samo jak nazwisko i adres nabywcy.";
            }
            else if (madr)
            {
                s = "Adres sprzedawcy jest taki sam jak adres nabywcy.";
            }
            else if (nz)
            {
                s = "Nazwisko sprzedawcy jest takie samo jak nazwisko nabywcy.";
            }

            if (!string.IsNullOrEmpty(s))
            {
                ResultsItems.Add(CreateItem(jpkRow.NazwaKontahenta, jpkRow.NipKontrahenta, jpkRow.NumerDokumentu, jpkRow.KodyJpk, s));
            }
        }

        /// <summary>
        /// Checks the natural-person client against the legal-person counterparty's beneficiaries,
        /// beneficial owners first and then representatives.
        /// </summary>
        private void CheckOsobaFiz2OsobaPraw(DanePodmiotu sprz, JpkRowItem jpkRow, List<Beneficjent> listBenef)
        {
            //osoba fizyczna to sprzedawca 
            //osoba prawna to zakup
            //preporwadzimy testy czy sprzedawca nie jest beneficjentem rzeczywistym 
            foreach (var item in listBenef.Where(a => a.TypOsoby == CRBRTypOsoby.BeneficjentRzeczywisty).ToList())
            {
                var s = string.Empty;

                var im = sprz.Dane.Imie.IsEqual(item.Imie);
                var nz = sprz.Dane.Nazwisko.IsEqual(item.Nazwisko);

                // A surname match is required; equal first names alone give no message.
                if (nz && im)
                {
                    s = "Nazwisko i pierwsze imię sprzedawcy jest takie samo jak nazwisko pierwsze imię beneficjenta rzeczywistego nabywcy.";
                }
                else if (nz)
                {
                    s = "Nazwisko sprzedawcy jest takie samo jak nazwisko beneficjenta rzeczywistego nabywcy.";
                }

                if (!string.IsNullOrEmpty(s))
                {
                    ResultsItems.Add(CreateItem(jpkRow.NazwaKontahenta, jpkRow.NipKontrahenta, jpkRow.NumerDokumentu, jpkRow.KodyJpk, s));
                    // return rather than break: a beneficial-owner match ends the method, so
                    // representatives are not checked and the row gets one result.
                    return;
                }
            }

            // Reached only when no beneficial owner matched; the first matching representative
            // adds the single result.
            foreach (var item in listBenef.Where(a => a.TypOsoby == CRBRTypOsoby.ReprezentantSposobReprezentacji).ToList())
            {
                var s = string.Empty;

                var im = sprz.Dane.Imie.IsEqual(item.Imie);
                var nz = sprz.Dane.Nazwisko.IsEqual(item.Nazwisko);

                if (nz && im)
                {
                    s = "Nazwisko i pierwsze imię sprzedawcy jest takie samo jak nazwisko i pierwsze imię reprezentanta nabywcy.";
                }
                else if (nz)
                {
                    s = "Nazwisko sprzedawcy jest takie samo jak nazwisko reprezentanta nabywcy.";
                }

                if (!string.IsNullOrEmpty(s))
                {
                    ResultsItems.Add(CreateItem(jpkRow.NazwaKontahenta, jpkRow.NipKontrahenta, jpkRow.NumerDokumentu, jpkRow.KodyJpk, s));
                    break;
                }
            }

        }


        private void CheckOsobaPrawna(DanePodmiotu pd, JpkRowItem jpkRow, List<Beneficjent> listBenef)
        {
            switch (pd.TypOsoby)
            {
                case TypOsobyGus.Fiz:
                    CheckOsobaPraw2OsobaFiz(pd, jpkRow);
                    break;

                case TypOsobyGus.Praw:
                    CheckOsobaPraw2OsobaPraw(jpkRow, listBenef);
                    break;
            }
        }

        /// <summary>
        /// Compares the natural-person counterparty pd with the client's own entries in
        /// Klient.Beneficjenci. The two loops are independent, so a row can get two results, one
        /// for a beneficial owner and one for a representative.
        /// </summary>
        private void CheckOsobaPraw2OsobaFiz(DanePodmiotu pd, JpkRowItem jpkRow)
        {
            //benef rzeczywisty 
            foreach (var item in Klient.Beneficjenci.Where(a => a.TypOsoby == CRBRTypOsoby.BeneficjentRzeczywisty).ToList())
            {
                var s = string.Empty;

                var im = pd.Dane.Imie.IsEqual(item.Imie);
                var nz = pd.Dane.Nazwisko.IsEqual(item.Nazwisko);

                if (nz && im)
                {
                    s = "Nazwisko i pierwsze imię beneficjenta rzeczywistego sprzedawcy jest takie samo jak Nazwisko i pierwsze imię nabywcy.";
                }
                else if (nz)
                {
                    s = "Nazwisko beneficjenta rzeczywistego sprzedawcy jest takie samo jak nazwisko nabywcy.";
                }

                if (!string.IsNullOrEmpty(s))
                {
                    ResultsItems.Add(CreateItem(jpkRow.NazwaKontahenta, jpkRow.NipKontrahenta, jpkRow.NumerDokumentu, jpkRow.KodyJpk, s));
                    // Stops after the first matching beneficial owner; the representative loop
                    // below still runs.
                    break;
                }
            }
            //rerpezentant 
            foreach (var item in Klient.Beneficjenci.Where(a => a.TypOsoby == CRBRTypOsoby.ReprezentantSposobReprezentacji).ToList())
            {
                var s = string.Empty;

                var im = pd.Dane.Imie.IsEqual(item.Imie);
                var nz = pd.Dane.Nazwisko.IsEqual(item.Nazwisko);

                if (nz && im)
                {
                    s = "Nazwisko i pierwsze imię reprezentanta sprzedawcy jest takie samo jak nazwisko i pierwsze imię nabywcy.";
                }
                else if (nz)
                {
                    s = "Nazwisko reprezentanta sprzedawcy jest takie samo jak nazwisko nabywcy.";
                }

                if (!string.IsNullOrEmpty(s))
                {
                    ResultsItems.Add(CreateItem(jpkRow.NazwaKontahenta, jpkRow.NipKontrahenta, jpkRow.NumerDokumentu, jpkRow.KodyJpk, s));
                    break;
                }
            }
        }

        /// <summary>
        /// Matches the two legal persons' people by PESEL, comparing every client beneficiary with
        /// every counterparty beneficiary.
        /// </summary>
        private void CheckOsobaPraw2OsobaPraw(JpkRowItem jpkRow, List<Beneficjent> listBenef)
        {
            // Declared outside both loops and never cleared, so a message set for one pair
            // survives later pairs that do not match.
            var s = string.Empty;

            foreach (var benefKlienta in Klient.Beneficjenci.ToList())
            {
                // The inner loop does not stop at a match, so when several counterparty entries
                // share the PESEL the last matching one decides the message. Pairs with other
                // CRBRTypOsoby values leave s unchanged.
                foreach (var benefKontrahenta in listBenef)
                {
                    if (benefKlienta.PESEL.IsEqual(benefKontrahenta.PESEL))
                    {
                        if (benefKlienta.TypOsoby == CRBRTypOsoby.BeneficjentRzeczywisty)
                        {
                            if (benefKontrahenta.TypOsoby == CRBRTypOsoby.BeneficjentRzeczywisty)
                            {
                                s = "PESEL beneficjenta rzeczywistego sprzedawcy jest taki sam jak PESEL beneficjenta rzeczywistego nabywcy.";
                            }
                            else if (benefKontrahenta.TypOsoby == CRBRTypOsoby.ReprezentantSposobReprezentacji)
                            {
                                s = "PESEL reprezentanta nabywcy jest taki sam jak PESEL beneficjenta rzeczywistego sprzedawcy.";
                            }
                        }
                        else if (benefKlienta.TypOsoby == CRBRTypOsoby.ReprezentantSposobReprezentacji)
                        {
                            if (benefKontrahenta.TypOsoby == CRBRTypOsoby.ReprezentantSposobReprezentacji)
                            {
                                s = "PESEL reprezentanta sprzedawcy jest taki sam jak PESEL reprezentanta nabywcy.";
                            }
                            else if (benefKontrahenta.TypOsoby == CRBRTypOsoby.BeneficjentRzeczywisty)
                            {
                                s = "PESEL reprezentanta sprzedawcy jest taki sam jak PESEL beneficjenta rzeczywistego nabywcy.";
                            }
                        }
                    }
                }

                // Once any client beneficiary has produced a message, one result is added and the
                // scan ends, so a row gets at most one PESEL result.
                if (!string.IsNullOrEmpty(s))
                {
                    ResultsItems.Add(CreateItem(jpkRow.NazwaKontahenta, jpkRow.NipKontrahenta, jpkRow.NumerDokumentu, jpkRow.KodyJpk, s));
                    break;
                }
            }
        }
    }
}
