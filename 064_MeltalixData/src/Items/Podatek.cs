/*
 * Models one tax declaration row for a client database: text fields, the Rok/Miesiac period,
 * amounts, and sending flags. The constructor gives each instance a fresh GUID id, stores the
 * DaneDeklaracji it wraps, and creates an empty variables dictionary and a GrafikElement. Display
 * text (TypStr, TytulDeklaracji, Details) is derived from Typ through its description attribute.
 * Sending status is read from GrafikElement. EdekXml serialises a subset of the fields into an
 * ExchangeDocument on every read.
 */
using Common.Enums;
using Common.Functions;
using Meltalix.Data.DeklItems;
using Meltalix.Data.EDI.ExchangeDoc;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;

namespace Meltalix.Data.Items
{
    public class Podatek
    {
        public string PodatekId { get; set; } = string.Empty;

        public string NazwaBazy { get; set; } = string.Empty;
        public string NIP { get; set; } = string.Empty;
        public string Deklaracja { get; set; } = string.Empty;
        public string Wspolnik { get; set; } = string.Empty;
        public string Status { get; set; } = string.Empty;
        public string DataRealizacji { get; set; } = string.Empty;
        public string DataZaplaty { get; set; } = string.Empty;
        public string UrzadSkarbowy { get; set; } = string.Empty;
        public string Operator { get; set; } = string.Empty;
        public string NumerDeklaracji { get; set; } = string.Empty;
        public int Rok { get; set; } = DateTime.Today.Year;
        public int Miesiac { get; set; } = 1;
        public string TypFormularza { get; set; } = string.Empty;
        public string ImieNazwisko { get; set; } = string.Empty;
        public string Notatka { get; set; } = string.Empty;

        /// <summary>
        /// Starts at -1 until a declaration id is assigned.
        /// </summary>
        public int IdDek { get; set; } = -1;
        /// <summary>
        /// New rows start selected.
        /// </summary>
        public bool Selected { get; set; } = true;
        /// <summary>
        /// PodatekId is a new GUID string for each instance, so two objects built from the same
        /// DaneDeklaracji still have distinct ids. GrafikElement starts as an empty object, so the
        /// Wyslano* properties read its flags unless it is later set to null.
        /// </summary>
        public Podatek(DaneDeklaracji deklaracja)
        {
            PodatekId = Guid.NewGuid().ToString();
            DaneDeklaracji = deklaracja;
            Zmienne = new Dictionary<string, object>();
            GrafikElement = new GrafikElement();
        }

        public bool SendSMS { get; set; }
        public bool SendEmail { get; set; }

        public DaneDeklaracji DaneDeklaracji { get; private set; }

        public DateTime DataDeklaracji { get; set; }
        public decimal Kwota { get; set; }

        public bool Liniowy { get; set; }

        /// <summary>
        /// Each of these three returns false, instead of throwing, when GrafikElement has been set
        /// to null.
        /// </summary>
        public bool WyslanoSmsKlientowi => GrafikElement!=null ? GrafikElement.WyslanoSMS:false;
        public bool WyslanoEmailKlientowi => GrafikElement != null ? GrafikElement.WyslanoEmail : false;
        public bool WyslanoOnlineKlientowi => GrafikElement != null ? GrafikElement.WyslanoOnline : false;
        /// <summary>
        /// True as soon as any one of the three channels is flagged as sent.
        /// </summary>
        public bool JestWyslane => WyslanoEmailKlientowi || WyslanoOnlineKlientowi || WyslanoSmsKlientowi;
        public GrafikElement GrafikElement { get; set; }

        public string KwotaStr
        {
            get
            {
                // Zero is shown as the fixed text "0,00" with no currency symbol. Every other
                // amount goes through the current culture's "C2" currency format.
                if (Kwota == decimal.Zero) return "0,00";
                return Kwota.ToString("C2");
            }
        }

        public bool Zaplacono { get; set; }
        public int Wersjaformularza { get; set; }
        public bool Korekta { get; set; }

        public RodzajSzablonu RodzajSzablonu { get; set; }

        public TypDeklaracjiDzialFirmy TypDeklaracjiDzial { get; set; }

        public string TytulDeklaracji
        {
            get
            {
                var title = TypStr;

                if (!string.IsNullOrEmpty(ImieNazwisko))
                    title += " (" + ImieNazwisko + ")";

                return title;
            }
        }

        public IDeklaracjaItem DeklaracjaItem { get; set; }

        public decimal KwotaDeklaracji { get; set; }

        public Dictionary<string, object> Zmienne { get; set; }

        /// <summary>
        /// Adds the key or overwrites it, so a repeated key keeps the last value.
        /// </summary>
        public void AddZmienna(string key, object val)
        {
            if (Zmienne.ContainsKey(key))
            {
                Zmienne[key] = val;
            }
            else
            {
                Zmienne.Add(key, val);
            }
        }

        public TypDeklaracji Typ { get; set; }

        /// <summary>
        /// Rebuilt on every read with no caching, so field changes appear in the next read.
        /// </summary>
        public string EdekXml
        {
            get
            {
                return GetEdiXml();
            }
        }

        public string TypStr
        {
            get
            {
                // Only PIT and PIT4R get the suffixes: "L" when Liniowy is set, then the name in
                // parentheses. For example, a linear PIT for Anna Nowak gives the description text
                // followed by "L (Anna Nowak)". Other types return the plain description.
                if (Typ == TypDeklaracji.PIT || Typ == TypDeklaracji.PIT4R)
                {
                    var typ = Tools.DescriptionAttr(Typ);

                    if (Liniowy)
                        typ += "L";

                    if (!string.IsNullOrEmpty(ImieNazwisko))
                        typ+= " (" + ImieNazwisko + ")";

                    return typ;
                }
                else
                {
                    return Tools.DescriptionAttr(Typ);
                }
            }
        }
        public string Details
        {
            get
            {
                var details = string.Empty;
                // Types not listed give an empty string. For OO, VAT_JPK, JPK_PIT_VAT and PIT4R
                // the text is DeklaracjaItem.ToString(), so DeklaracjaItem must be set for those
                // types.
                switch (Typ)
                {
                    case TypDeklaracji.OO:
                        details += DeklaracjaItem.ToString();
                        break;
                    case TypDeklaracji.PIT:
                        // PIT and RYCZALT show only the amount, in the culture's default currency
                        // format.
                        details += string.Format("Kwota {0:C}", Kwota);
                        details = details.TrimEnd('\n');
                        break;
                    case TypDeklaracji.RYCZALT:
                        details += "Kwota: " + Kwota.ToString("C");
                        break;
                    case TypDeklaracji.VAT_JPK:
                        details += DeklaracjaItem.ToString();
                        break;
                    case TypDeklaracji.JPK_PIT_VAT:
                        details += DeklaracjaItem.ToString();
                        break;
                    case TypDeklaracji.PIT4R:
                        details += DeklaracjaItem.ToString();
                        break;
                }

                return details;
            }
        }

        /// <summary>
        /// Copies the declaration fields onto an ExchangeDocument and serialises it to a string.
        /// DocumentDate uses the current culture's DateTime text. FormType is TypStr, so for PIT
        /// types it carries the L suffix and the person's name.
        /// </summary>
        private string GetEdiXml()
        {
            var doc = new ExchangeDocument()
            {
                DocumentDate = DataDeklaracji.ToString(),
                FormType = TypStr,
                FormVersion = Wersjaformularza,
                MonthDoc = Miesiac.ToString(),
                NipPayer = NIP,
                PayDate = DataZaplaty,
                TotalSum = Kwota,
                Type = Deklaracja,
                YearDoc = Rok.ToString()
            };

            return Serialization.SerializeToString(doc);
        }
    }
}
