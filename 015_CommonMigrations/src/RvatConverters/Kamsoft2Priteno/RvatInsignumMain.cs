/*
 * Reads an Insignum XML export and turns its sales and purchase registers into RejestrVatItem
 * entries appended to the inherited rejestry list. Load deserializes the whole file into dokumenty
 * and then calls ToRejestr, which passes each register group to AddRejestryList with its register
 * type. For every entry, AddRejestryList looks up the counterparty by NIP in the file's
 * KONTRAHENCI section and reuses or builds a KontrahentItem. It then fills positions through
 * AddPozycje and JPK codes through AddJpk. ToRejestr reads dokumenty, so Load must run first.
 */
using Common.ApiServices;
using Common.Migrations.Classes;
using Common.Migrations.Helpers;
using Common.Migrations.Interfaces;
using Meltalix.Data.ProgramFkItems;
using Meltalix.Data.Items;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Common.Migrations.RvatConverters.Kamsoft2Priteno
{
    public class RvatInsignumMain : MainRejestrVatConverterCore, IRejestrVatMigration
    {
        /// <summary>
        /// Counterparties searched before a new KontrahentItem is built; they are matched by
        /// cleaned NIP, or by full or short name when that NIP is empty.
        /// </summary>
        private readonly List<KontrahentItem> kontrahenci;
        /// <summary>
        /// Deserialized file content; it is null until Load runs, and every conversion step reads
        /// from it.
        /// </summary>
        private InsignumDokument dokumenty;

        public RvatInsignumMain(Meltalix.Data.Interfaces.IProgramFKClass program, Meltalix.Data.Interfaces.IContextApp context) : base(program, context)
        {
            kontrahenci = new List<KontrahentItem>();
        }

        public void Load(string file)
        {
            XmlSerializer ser = new XmlSerializer(typeof(InsignumDokument));

            // FileMode.Open throws if the file does not exist, before any register is converted.
            using (FileStream fs = new FileStream(file, FileMode.Open))
            {
                dokumenty = (InsignumDokument)ser.Deserialize(fs);
            }
            ToRejestr();
        }



        public void ToRejestr()
        {
            // SelectMany flattens the REJESTR lists of all groups of one kind, so two sales groups
            // in the file give one combined sales pass.
            if (dokumenty.REJESTRYSPRZEDAZY != null)
                AddRejestryList(dokumenty.REJESTRYSPRZEDAZY.SelectMany(a => a.REJESTR).ToList(), Common.Enums.TypRejestru.Sprzedaz);

            if (dokumenty.REJESTRYZAKUPU != null)
                AddRejestryList(dokumenty.REJESTRYZAKUPU.SelectMany(a => a.REJESTR).ToList(), Common.Enums.TypRejestru.Zakup);
        }

        private void AddRejestryList(List<REJESTR> list, Common.Enums.TypRejestru typRejestru)
        {
            foreach (var r in list)
            {
                RejestrVatItem rejestr_item = new RejestrVatItem
                {
                    NumerDokumentu = r.TRANSAKCJA,
                    DataWystawienia = r.DATAWYSTAWIENIA,
                    DataOperacji = r.DATAWYSTAWIENIA,
                    DataZaplaty = r.DATAWYSTAWIENIADOKUMENTU,
                    Termin = r.TERMINZAPLATY,
                    DataObowiazkuPodatkowego = r.DATAOBOWIAZKUPODATKOWEGO,
                    Korekta = r.WYROZNIKKOREKTA.Equals("T"),
                    KorektaNumer = r.KOREKTA.ToString(),
                    Opis = r.KOMENTARZ,
                    FormaPlatnosci = r.FORMAPLATNOSCI,
                };
                // A non-empty correction number also marks the entry as a correction, even when
                // WYROZNIKKOREKTA is not "T".
                if (!string.IsNullOrEmpty(rejestr_item.KorektaNumer))
                {
                    rejestr_item.Korekta = true;
                }
                rejestr_item.TypRejestru = typRejestru;

                // The counterparty is matched on the raw NIP and the first hit is taken; an entry
                // with no matching counterparty is skipped and never reaches rejestry.
                KONTRAHENT kntCvs = dokumenty.KONTRAHENCI.SelectMany(a => a.KONTRAHENT).FirstOrDefault(x => x.NIP == r.NIP);
                if (kntCvs != null)
                {
                    string nip = Functions.Tools.ClearStr(kntCvs.NIP);
                    // When the cleaned NIP is empty, the lookup falls back to matching the full
                    // name or the short name.
                    KontrahentItem kontrahent_item = string.IsNullOrEmpty(nip) ? kontrahenci.FirstOrDefault(a => a.Nazwa == kntCvs.NAZWAPELNA1 || a.Akronim == kntCvs.NAZWASKROCONA) : kontrahenci.FirstOrDefault(a => a.NIP == nip);
                    if (kontrahent_item == null)
                    {
                        var adres = kntCvs.ADRESY.ADRES;
                        kontrahent_item = new KontrahentItem
                        {
                            Akronim = kntCvs.NAZWASKROCONA,
                            Ulica = adres.ULICA,
                            KodPocztowy = adres.KODPOCZTOWY,
                            Miejscowosc = adres.MIASTO,
                            NrDomu = adres.NRDOMU,
                            NrLokalu = adres.NRLOKALU,
                            NIP = kntCvs.NIP
                        };
                        // ADRES1 fills the street only when ULICA is empty, so a structured street
                        // value always wins.
                        if (string.IsNullOrEmpty(kontrahent_item.Ulica) && !string.IsNullOrEmpty(adres.ADRES1))
                        {
                            kontrahent_item.Ulica = adres.ADRES1;
                        }
                        kontrahent_item.UstawNazwe(kntCvs.NAZWAPELNA1);
                    }
                    rejestr_item.Kontrahent = kontrahent_item;
                    AddPozycje(rejestr_item, r.POZYCJE.POZYCJA);
                    rejestr_item.KodyJpkVat = AddJpk(r.JPK);
                    rejestry.Add(rejestr_item);
                }
            }
        }

        private void AddPozycje(RejestrVatItem rejestr, List<POZYCJA> pozycje)
        {
            foreach (var pozycja in pozycje)
            {
                PozycjaRejestruItem pozycja_item = new PozycjaRejestruItem();
                decimal stawkaVat;
                // TryParse leaves stawkaVat at 0 when the text is not a number, so a non-numeric
                // symbol matches whichever program rate has Wartosc 0. "23%" trims to "23" and
                // matches Wartosc 23.
                decimal.TryParse(pozycja.SYMBOLSTVAT.Trim('%', ' '), out stawkaVat);
                var stawka_vat = program.NazwyStawekVat.FirstOrDefault(a => a.Wartosc == stawkaVat);

                if (stawka_vat != null)
                {
                    pozycja_item.IDStawkaVat = stawka_vat.ID;
                }

                decimal netto = Functions.Converters.StringToDecimal(pozycja.KWOTANETTO);
                decimal vat = Functions.Converters.StringToDecimal(pozycja.KWOTAVAT);
                var stawka = Common.Enums.StawkiVAT.Stawka23;
                // A rate missing from program.NazwyStawekVat, like rate names outside the
                // listed cases, keeps Stawka23.
                switch (stawka_vat?.Nazwa)
                {
                    case "23.00 %":
                    case "8.00 %":
                    case "5.00 %":
                    case "0.00 %":
                        // The cast relies on each listed enum member's numeric value equalling the
                        // rate, e.g. Wartosc 8 becomes (StawkiVAT)8.
                        stawka = (Common.Enums.StawkiVAT)Convert.ToInt32(stawka_vat.Wartosc);
                        break;
                    case "NP":
                        stawka = Common.Enums.StawkiVAT.EksportPozaUE;
                        break;
                    case "ZW":
                        stawka = Common.Enums.StawkiVAT.Zwolniony;
                        break;
                }
                // Gross is derived as net plus VAT, e.g. 100 + 23 gives 123; with no matched rate,
                // the rate ID passed is 0.
                rejestr.AddPozycja(netto, vat, (netto + vat), stawka_vat == null ? 0 : (int)stawka_vat.ID, stawka, program.NazwyStawekVat);
            }
        }

        private List<KodJPKVatItem> AddJpk(Classes.JPK jpk)
        {
            List<KodJPKVatItem> kody_vat = new List<KodJPKVatItem>();
            // Every public property of the JPK object is a possible code. One whose value is
            // non-null, non-empty and not "0" becomes a code whose Kod and Nazwa are both the
            // property name, so a value of "1" adds it and "0" omits it.
            foreach (var x in jpk.GetType().GetProperties())
            {
                var val = x.GetValue(jpk);
                if (val != null && !string.IsNullOrEmpty(val.ToString()) && val.ToString() != "0")
                {
                    kody_vat.Add(new KodJPKVatItem
                    {
                        Kod = x.Name,
                        Nazwa = x.Name
                    });
                }
            }
            return kody_vat;
        }
    }
}
