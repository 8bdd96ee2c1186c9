/*
 * Converts an invoice read from KSeF into the DalreFen invoice model and parses KSeF reference
 * numbers. KsefInvoice2Faktura copies the header data and puts seller and buyer into the
 * counterparty slots according to the register type. It also maps the payment form, JPK codes and
 * VAT rates, and builds both the per-rate summary and the line items. The private helpers
 * GetAdress and GetPodmiot2Dane fill in each party. DataUtworzeniaKsef reads a date out of a
 * reference string, and GetAdnotacjeString builds annotation text from a converted invoice.
 */
using Common.Functions;
using Common.Scan.Items;
using Ksef.Logic;
using Ksef.Logic.FakturaItems;
using Meltalix.Business;
using DalreFen.DaneFaktury;
using System;
using System.Collections.Generic;

namespace Common.Scan
{
    public static class KsefExtensions
    {
        /// <summary>
        /// The tf argument decides both the register type and which party becomes Kontrahent; a
        /// value other than Sprzedaz or Zakup leaves Typ, Kontrahent and Kontrahent2 as the new
        /// Faktura sets them.
        /// </summary>
        public static KsefResult KsefInvoice2Faktura(this Ksef.Logic.FakturaItems.Faktura invoice, TypFakturyKsef tf)
        {
           
            global::DalreFen.DaneFaktury.Faktura faktura = new global::DalreFen.DaneFaktury.Faktura
            {
                NrFaktury = new NrFakturyClass
                {
                    NrFaktury = invoice.NumerFaktury
                },
                Data = new DataElement
                {
                    Data = Converters.DateToString(invoice.DataWystawienia)
                },
                MiejsceWystawienia = invoice.MiejsceWystawienia

            };

            if (tf == TypFakturyKsef.Sprzedaz)
            {
                faktura.Typ = RejestrTyp.Sprzedaz;
            }else if (tf == TypFakturyKsef.Zakup)
            {
                faktura.Typ = RejestrTyp.Zakup;
            }

            // The delivery date is formatted with DateExtension.Date2String, while the issue date
            // above uses Converters.DateToString.
            faktura.DataDostawy = new DataElement { Data = DateExtension.Date2String(invoice.DataDostawy) };


            // In both branches Kontrahent is the other party (the buyer on a sale, the seller on a
            // purchase) and Kontrahent2 is the remaining party.
            if (tf == TypFakturyKsef.Sprzedaz)
            {
                faktura.Kontrahent = new global::DalreFen.DaneFaktury.Kontrahent
                {
                    Email = invoice.Nabywca.Email,
                    Telefon = invoice.Nabywca.Telefon,
                };
                faktura.Kontrahent.GetAdress(invoice.Nabywca);
                faktura.Kontrahent.GetPodmiot2Dane(invoice.Nabywca);

                faktura.Kontrahent2 = new global::DalreFen.DaneFaktury.Kontrahent
                {
                    Email = invoice.Sprzedawca.Email,
                    Telefon = invoice.Sprzedawca.Telefon,
                };
                faktura.Kontrahent2.GetAdress(invoice.Sprzedawca);
                faktura.Kontrahent2.GetPodmiot2Dane(invoice.Sprzedawca);
            }
            else if (tf == TypFakturyKsef.Zakup)
            {
                faktura.Kontrahent = new global::DalreFen.DaneFaktury.Kontrahent
                {
                    Email = invoice.Sprzedawca.Email,
                    Telefon = invoice.Sprzedawca.Telefon,
                };
                faktura.Kontrahent.GetAdress(invoice.Sprzedawca);
                faktura.Kontrahent.GetPodmiot2Dane(invoice.Sprzedawca);

                faktura.Kontrahent2 = new global::DalreFen.DaneFaktury.Kontrahent
                {
                    Email = invoice.Nabywca.Email,
                    Telefon = invoice.Nabywca.Telefon,
                };
                faktura.Kontrahent2.GetAdress(invoice.Nabywca);
                faktura.Kontrahent2.GetPodmiot2Dane(invoice.Nabywca);

            }

            // For a correction, KorektaNumer receives the invoice's own number.
            if (invoice.RodzajFaktury == RodzajFaktury.Korekta)
            {
                faktura.IsKorekta = true;
                faktura.KorektaNumer = invoice.NumerFaktury;
            }

            faktura.Zaplacono = invoice.Zaplacono;
            faktura.DataZaplaty = invoice.DataZaplaty;

            // Cash, card and cheque map to lowercase Polish words; every other payment form
            // becomes przelew.
            string platnosc = invoice.FormaPlatnosci switch
            {
                FormaPlatnosci.Gotówka => "gotówka",
                FormaPlatnosci.Karta => "karta",
                FormaPlatnosci.Czek => "czek",
                _ => "przelew",
            };
            faktura.Termin.Name = DateExtension.Date2String(invoice.TerminPlatnosci);
            faktura.Platnosc = new PlatnoscClass { Platnosc = platnosc };


            // FP and TP are appended independently, so one invoice can carry both codes.
            if (invoice.FP)
                faktura.KodyJpkVAT.Add(new KodJpkVatClass { Text = "FP" });

            if (invoice.TP)
                faktura.KodyJpkVAT.Add(new KodJpkVatClass { Text = "TP" });

            faktura.MetodaKasowa = invoice.MetodaKasowa;

            List<NrPozycjiClass> pozycjaVatNrs = new();

            // Reverse charge is recorded as an OO item with the value true.
            if (invoice.OdwrotneObciazenie)
                faktura.Items.Add(new ValuesItems { Name = "OO", Item = true });

            // The VAT summary maps each rate to its code; a rate without a case keeps the default
            // rate of the enum.
            foreach (PozycjaFvat item in invoice.PozycjeWgVAT)
            {
                NrPozycjiClass pozycjaVatNr = new();

                switch (item.StawkaVat)
                {
                    case StawkaVat.K_0:
                        pozycjaVatNr.StawkaVatMob = StawkaVatMob.V;
                        break;
                    case StawkaVat.K_5:
                        pozycjaVatNr.StawkaVatMob = StawkaVatMob.V_5;
                        break;
                    case StawkaVat.K_8:
                        pozycjaVatNr.StawkaVatMob = StawkaVatMob.V_8;
                        break;
                    case StawkaVat.K_7:
                        pozycjaVatNr.StawkaVatMob = StawkaVatMob.V_7;
                        break;
                    case StawkaVat.K_23:
                        pozycjaVatNr.StawkaVatMob = StawkaVatMob.V_23;
                        break;
                    case StawkaVat.Inne:
                        pozycjaVatNr.StawkaVatMob = StawkaVatMob.V_Inne;
                        break;
                    case StawkaVat.Zw:
                        pozycjaVatNr.StawkaVatMob = StawkaVatMob.V_ZW;
                        break;
                }

                // Summary amounts are taken from the invoice as given, not recomputed.
                pozycjaVatNr.KwotaNetto = item.Netto;
                pozycjaVatNr.KwotaVat = item.Vat;
                pozycjaVatNrs.Add(pozycjaVatNr);
            }

            // The summary array keeps the order of PozycjeWgVAT.
            faktura.PozycjeFvat.PozycjaNr = pozycjaVatNrs.ToArray();

            foreach (PozycjaFvat item in invoice.Pozycje)
            {
                PozycjaDetail pozycja = new()
                {
                    JednostkaMiary = item.JednostkaMiary,
                    Ilosc = item.Ilosc,
                    KwotaNettoJednostkowa = item.KwotaNettoJednostkowa,
                    KwotaNetto = item.Netto,
                    NazwaTowaruUslugi = item.Nazwa
                };

                // Same mapping as in the summary; an unmatched rate keeps the enum default, and
                // the VAT below is then computed from that default.
                switch (item.StawkaVat)
                {
                    case StawkaVat.K_23:
                        pozycja.StawkaVatMob = StawkaVatMob.V_23;
                        break;
                    case StawkaVat.K_8:
                        pozycja.StawkaVatMob = StawkaVatMob.V_8;
                        break;
                    case StawkaVat.K_5:
                        pozycja.StawkaVatMob = StawkaVatMob.V_5;
                        break;
                    case StawkaVat.K_7:
                        pozycja.StawkaVatMob = StawkaVatMob.V_7;
                        break;
                    case StawkaVat.K_0:
                        pozycja.StawkaVatMob = StawkaVatMob.V;
                        break;
                    case StawkaVat.Inne:
                        pozycja.StawkaVatMob = StawkaVatMob.V_Inne;
                        break;
                    case StawkaVat.Zw:
                        pozycja.StawkaVatMob = StawkaVatMob.V_ZW;
                        break;
                }

                // Line VAT is recomputed as net times the factor StawkaVatToKwota returns for the
                // mapped rate. It is rounded to two places with Math.Round's default
                // midpoint-to-even rule, so an exact product of 12.345 becomes 12.34 and 12.355
                // becomes 12.36.
                pozycja.KwotaVat =
                    Math.Round(pozycja.KwotaNetto *
                               pozycja.StawkaVatMob.StawkaVatToKwota(), 2);

                faktura.PozycjeDetails.Add(pozycja);
            }

            // DataUtworzenia is the local time of conversion, not a date read from the invoice.
            return new KsefResult
            {
                Faktura = faktura,
                DataUtworzenia = DateTime.Now
            };
        }

        // --- POMOCNICZE ---

        private static void GetAdress(this DalreFen.DaneFaktury.Kontrahent k, Ksef.Logic.FakturaItems.Kontrahent item)
        {
            // Copies the eight address fields of a KSeF party onto the DalreFen counterparty,
            // overwriting any values already there.
            k.Gmina = item.Gmina;
            k.KodPocztowy = item.KodPocztowy;
            k.Miejscowosc = item.Miejscowosc;
            k.NrDomu = item.NrDomu;
            k.NrLokalu = item.NrLokalu;
            k.Poczta = item.Poczta;
            k.Powiat = item.Powiat;
            k.Ulica = item.Ulica;
        }

        private static void GetPodmiot2Dane(this DalreFen.DaneFaktury.Kontrahent k, Ksef.Logic.FakturaItems.Kontrahent item)
        {
            // Only FizycznaPLTK parties get a PESEL and only PrawnaPLTK parties get a NIP; any
            // other party type gets neither, but the name is copied in every case.
            switch (item.TypKontrahenta)
            {
                case TypKontrahenta.FizycznaPLTK:
                    k.PESEL = item.PESEL;
                    break;
                case TypKontrahenta.PrawnaPLTK:
                    k.NIP = item.NIP;
                    break;
            }

            k.Nazwa = item.Nazwa;
        }
        /// <summary>
        /// Reads a date from the second dash-separated segment of a KSeF reference, whose first
        /// eight characters must be year, month and day digits; null or empty input gives null. A
        /// reference with no dash, a shorter segment, non-digits or an impossible date throws
        /// instead of returning null.
        /// </summary>
        public static DateTime? DataUtworzeniaKsef(string nrRef)
        {
            if (String.IsNullOrEmpty(nrRef))
                return null;


            string[] parts = nrRef.Split('-');
            string temp = parts[1];
            int year = Convert.ToInt32(temp.Substring(0, 4));
            int miesiac = Convert.ToInt32(temp.Substring(4, 2));
            int dzien = Convert.ToInt32(temp.Substring(6, 2));
            DateTime date = new DateTime(year, miesiac, dzien);
            return date;
        }

        /// <summary>
        /// Joins annotation lines with newlines; only the cash-method note is produced, so an
        /// invoice without it yields an empty string.
        /// </summary>
        public static string GetAdnotacjeString(this DalreFen.DaneFaktury.Faktura f)
        {
            List<string> adnotacje = new List<string>();

            if (f.MetodaKasowa)
                adnotacje.Add("- Metoda kasowa");

            return string.Join("\n", adnotacje);
        }
    }
}
