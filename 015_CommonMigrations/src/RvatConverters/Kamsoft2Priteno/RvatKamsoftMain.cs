/*
 * Imports a semicolon-separated VAT register export, read in the Windows-1250 code page, in which
 * a block of register rows is followed by a block of contractor rows. Load sorts the rows into two
 * lists by position and then calls ToRejestr. ToRejestr pairs each register row with its
 * contractor row by identifier and adds the built entries to the inherited rejestry list.
 * AddPozycje turns the per-rate amount columns of a row into register lines, looking up each
 * rate's ID in the program's VAT rate list.
 */
using Common.Enums;
using Common.Functions;
using Common.Migrations.Classes;
using Common.Migrations.Interfaces;
using CsvHelper;
using CsvHelper.Configuration;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Common.Migrations.RvatConverters.Kamsoft2Priteno
{
    public class RvatKamsoftMain : MainRejestrVatConverterCore, IRejestrVatMigration
    {
        /// <summary>
        /// Searched by ToRejestr for an existing contractor before a new contractor item is built.
        /// </summary>
        private readonly List<KontrahentItem> kontrahenci;
        /// <summary>
        /// Filled by Load and read by ToRejestr, so Load must run before ToRejestr.
        /// </summary>
        private List<RVatKamsoftCsv> rVatRows;
        private List<KntKamsoftCsv> kntRows;

        public RvatKamsoftMain(IProgramFKClass program, IContextApp context) : base(program, context)
        {
            this.kontrahenci = new List<KontrahentItem>();
        }

        public void Load(string file)
        {
            // With no header record, fields are mapped by position, and InvariantCulture keeps
            // parsing independent of the machine's locale.
            CsvConfiguration config = new CsvConfiguration(CultureInfo.InvariantCulture)
            {
                Delimiter = ";",
                Quote = '"',
                HasHeaderRecord = false
            };

            this.rVatRows = new List<RVatKamsoftCsv>();
            this.kntRows = new List<KntKamsoftCsv>();

            using (TextReader reader = new StreamReader(file, Encoding.GetEncoding(1250)))
            using (CsvReader csv = new CsvReader(reader, config, false))
            {
                bool readRVat = false;
                bool readKntInfo = false;

                while (csv.Read())
                {
                    // The first field decides the row kind, and rows that don't start with an
                    // integer are treated as section headers or separators.
                    var isnumber = csv.TryGetField<int>(0, out int number);

                    
                    if (!isnumber )
                    {
                        // A non-numeric row closes the register section, so the next numeric row
                        // can only open the contractor section.
                        if(readRVat == true)
                        {
                            readRVat = false;
                        }

                        // Contractor reading stops only when a header record exists and it has
                        // fewer than four fields.
                        if(csv.HeaderRecord != null && csv.HeaderRecord.Length < 4 && readKntInfo == true )
                        {
                            readKntInfo = false;
                        }

                        continue;
                    }

                    // The first numeric row in the file opens the register section, because no
                    // register rows have been read yet.
                    if ((readRVat == false && this.rVatRows.Count == 0) && isnumber)
                    {
                        readRVat = true;
                    }

                    // Once register rows exist and that section has closed, the next numeric row
                    // opens the contractor section; for example, numeric rows 1 and 2, then a text
                    // line, then numeric row 1, give two register rows followed by contractor
                    // rows.
                    if (readRVat == false && readKntInfo == false && this.rVatRows.Count > 0)
                    {
                        readKntInfo = true;
                    }

                    if (readRVat == true)
                    {
                        var record = csv.GetRecord<RVatKamsoftCsv>();
                        this.rVatRows.Add(record);
                    }

                    if(readKntInfo == true)
                    {
                        var record = csv.GetRecord<KntKamsoftCsv>();

                        // Contractor rows with an empty Id are not kept, since they could never
                        // match a register row's contractor number.
                        if (!String.IsNullOrEmpty(record.Id))
                        {
                            this.kntRows.Add(record);
                        }
                    }
                }
            }

            // Entries are built right after parsing, so they exist once Load returns.
            this.ToRejestr();
        }

        public void ToRejestr()
        {
            // A register row yields an entry only when some contractor row has the same Id, and
            // rows without one are dropped.
            foreach (var rvat in this.rVatRows)
            {
                KntKamsoftCsv kntCvs;

                var tmprejestr = (int)TypRejestru.rejestrZakupow;

                RejestrVatItem rejestr = new RejestrVatItem()
                {
                    NumerDokumentu = rvat.Numer,
                    DataWystawienia = rvat.DataWystawienia,
                    DataZaplaty = rvat.DataWystawienia
                };

                if (!string.IsNullOrEmpty(rejestr.KorektaNumer) == true)
                {
                    rejestr.Korekta = true;
                }

                if (tmprejestr == 0)
                {
                    rejestr.TypRejestru = TypRejestru.rejestrZakupow;
                }
                else
                {
                    rejestr.TypRejestru = TypRejestru.rejestrSprzedazy;
                }

                var kontrahent = this.kntRows.Where(x => x.Id == rvat.NrKontrahenta);

                if (kontrahent != null && kontrahent.Count() != 0)
                {
                    // If several contractor rows share the Id, the first one is used.
                    kntCvs = kontrahent.First();

                    // With a NIP, the contractor is matched on NIP; without one, it is matched on
                    // a name or acronym equal to the exported name.
                    KontrahentItem kncontrahent = String.IsNullOrEmpty(kntCvs.Nip) == true ?
                        this.kontrahenci.FirstOrDefault(a => a.Nazwa == kntCvs.NazwaKontrahenta || a.Akronim == kntCvs.NazwaKontrahenta)
                        : this.kontrahenci.FirstOrDefault(a => a.NIP == kntCvs.Nip);
                    
                    if (kncontrahent == null)
                    {
                        // When nothing matches, a new contractor is built from the export row, and
                        // its name is also used as the acronym.
                        kncontrahent = new KontrahentItem
                        {
                            Akronim = kntCvs.NazwaKontrahenta,
                            Adres = kntCvs.Adres,
                            NIP = kntCvs.Nip
                        };

                        kncontrahent.UstawNazwe(kntCvs.NazwaKontrahenta);
                    }

                    rejestr.Kontrahent = kncontrahent;

                    this.AddPozycje(ref rejestr, rvat);

                    this.rejestry.Add(rejestr);
                }
            }
        }

        /// <summary>
        /// A rate column holding "-" counts as empty and adds nothing. Each rate is looked up by
        /// name with trailing percent signs and spaces trimmed, so "23 %" matches "23", or, for
        /// numeric rates, by value; when no rate matches, ID 0 is passed.
        /// </summary>
        private void AddPozycje(ref RejestrVatItem rejestr, RVatKamsoftCsv rvat)
        {
            // netto zw
            if (!rvat.NettoZw.Equals("-"))
            {
                var pozycja = new PozycjaRejestruItem();
                var stawka = this.program.NazwyStawekVat.FirstOrDefault(a => a.Nazwa.TrimEnd(new char[] { '%', ' ' }) == "ZW");

                if (stawka != null)
                {
                    pozycja.IDStawkaVat = (int) stawka.ID;
                }

                decimal netto = Converters.StringToDecimal(rvat.NettoZw);
                // The ZW column carries only a net amount, so VAT and gross are passed as 0.
                rejestr.AddPozycja(netto, 0, 0, stawka == null ? 0 : (int) stawka.ID, StawkiVAT.ZW, this.program.NazwyStawekVat);
            }

            if (!rvat.Netto23.Equals("-"))
            {
                var pozycja = new PozycjaRejestruItem();
                var stawka = this.program.NazwyStawekVat.FirstOrDefault(a => a.Nazwa.TrimEnd(new char[] { '%', ' ' }) == "23" || a.Wartosc == 23.00M);

                if (stawka != null)
                {
                    pozycja.IDStawkaVat = (int)stawka.ID;
                }

                decimal netto = Converters.StringToDecimal(rvat.Netto23);
                decimal vat = Converters.StringToDecimal(rvat.Vat23);

                // Gross is net plus VAT; for example, 100.00 and 23.00 give 123.00.
                rejestr.AddPozycja(netto, vat, netto + vat, stawka == null ? 0 : (int)stawka.ID, StawkiVAT.TwentyThree, this.program.NazwyStawekVat);
            }

            if (!rvat.Netto8.Equals("-"))
            {
                var pozycja = new PozycjaRejestruItem();
                var stawka = this.program.NazwyStawekVat.FirstOrDefault(a => a.Nazwa.TrimEnd(new char[] { '%', ' ' }) == "8" || a.Wartosc == 8.00M);

                if(stawka != null)
                {
                    pozycja.IDStawkaVat = (int)stawka.ID;
                }

                decimal netto = Converters.StringToDecimal(rvat.Netto8);
                decimal vat = Converters.StringToDecimal(rvat.Vat8);

                rejestr.AddPozycja(netto, vat, netto + vat, stawka == null ? 0 : (int)stawka.ID, StawkiVAT.Eight, this.program.NazwyStawekVat);
            }

            if (!rvat.Netto5.Equals("-"))
            {
                var pozycja = new PozycjaRejestruItem();
                var stawka = this.program.NazwyStawekVat.FirstOrDefault(a => a.Nazwa.TrimEnd(new char[] { '%', ' ' }) == "5" || a.Wartosc == 5.00M);

                if (stawka != null)
                {
                    pozycja.IDStawkaVat = (int)stawka.ID;
                }

                decimal netto = Converters.StringToDecimal(rvat.Netto5);
                decimal vat = Converters.StringToDecimal(rvat.Vat5);

                rejestr.AddPozycja(netto, vat, netto + vat, stawka == null ? 0 : (int)stawka.ID, StawkiVAT.Five, this.program.NazwyStawekVat);
            }

            if (!rvat.Netto0.Equals("-"))
            {
                var pozycja = new PozycjaRejestruItem();
                var stawka = this.program.NazwyStawekVat.FirstOrDefault(a => a.Nazwa.TrimEnd(new char[] { '%', ' ' }) == "0" || a.Wartosc == 0.00M);

                if (stawka != null)
                {
                    pozycja.IDStawkaVat = (int)stawka.ID;
                }

                decimal netto = Converters.StringToDecimal(rvat.Netto0);
                // Like the ZW column, the zero-rate column passes VAT and gross as 0.
                rejestr.AddPozycja(netto, 0, 0, stawka == null ? 0 : (int)stawka.ID, StawkiVAT.Zero, this.program.NazwyStawekVat);
            }
        }
    }
}
