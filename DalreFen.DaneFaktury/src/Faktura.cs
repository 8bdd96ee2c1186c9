using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using DalreFen.DaneFaktury.Attributes;

namespace DalreFen.DaneFaktury
{
    /// <summary>
    /// Data of one scanned invoice, as the analysers fill it and as it is stored in XML. The
    /// Analize attributes say which analyser fills a property and in what order they run.
    /// </summary>
    [Serializable]
    public class Faktura
    {
        [Analize(AnalizeDataType.Nip, OrderIndex = 1)]
        public Kontrahent Kontrahent { get; set; } = new Kontrahent();
        public Kontrahent Kontrahent2 { get; set; } = new Kontrahent();

        [Analize(AnalizeDataType.Data, OrderIndex = 2)]
        public DataElement Data { get; set; } = new DataElement();
        public DataElement DataDostawy { get; set; } = new DataElement();

        [Analize(AnalizeDataType.FakturaItem, OrderIndex = 3)]
        public NrFakturyClass NrFaktury { get; set; } = new NrFakturyClass();

        [Analize(AnalizeDataType.DataTermin, OrderIndex = 4)]
        public TerminClass Termin { get; set; } = new TerminClass();

        [Analize(AnalizeDataType.FormaPlatnosci, OrderIndex = 5)]
        public PlatnoscClass Platnosc { get; set; } = new PlatnoscClass();

        [Analize(AnalizeDataType.NumerKonta, OrderIndex = 6)]
        public TextElement NumerKonta { get; set; } = new TextElement();

        [Analize(AnalizeDataType.Waluta, OrderIndex = 7)]
        public string Currency { get; set; } = string.Empty;

        [Analize(AnalizeDataType.PozycjeFvat, OrderIndex = 8)]
        public PozycjeFvat PozycjeFvat { get; set; } = new PozycjeFvat();

        [Analize(AnalizeDataType.KodyJpkVAT, OrderIndex = 9)]
        public List<KodJpkVatClass> KodyJpkVAT { get; set; } = new List<KodJpkVatClass>();

        [Analize(AnalizeDataType.MPP, OrderIndex = 10)]
        public bool MPP { get; set; }

        [Analize(AnalizeDataType.MetodaKasowa, OrderIndex = 11)]
        public bool MetodaKasowa { get; set; }

        [Analize(AnalizeDataType.IsKorekta, OrderIndex = 12)]
        public bool IsKorekta { get; set; }

        [Analize(AnalizeDataType.NrRejestracyjny, OrderIndex = 13)]
        public TextElement NumerRejestracyjny { get; set; } = new TextElement();

        public List<PozycjaDetail> PozycjeDetails { get; set; } = new List<PozycjaDetail>();
        public List<ValuesItems> Items { get; set; } = new List<ValuesItems>();
        public KategoriaClass Kategoria { get; set; } = new KategoriaClass();
        public KategoriaClass KategoriaEva { get; set; } = new KategoriaClass();

        public RejestrTyp Typ { get; set; }
        public string Rejestr { get; set; } = string.Empty;
        public string KorektaNumer { get; set; } = string.Empty;
        public string MiejsceWystawienia { get; set; } = string.Empty;
        public string DataWystawienia { get; set; } = string.Empty;
        public string DataZakupu { get; set; } = string.Empty;
        public string DataOperacji { get; set; } = string.Empty;
        public string DataKursu { get; set; } = string.Empty;
        public string ObowiazekPodatkowy { get; set; } = string.Empty;
        public string PrawoDoOdliczenia { get; set; } = string.Empty;
        public string OkresVAT { get; set; } = string.Empty;
        public DateTime? DataZaplaty { get; set; }
        public string Opis { get; set; } = string.Empty;
        public string Uwagi { get; set; } = string.Empty;
        public string Platnik { get; set; } = string.Empty;

        public object WaluteId { get; set; }
        public object EwidencjaId { get; set; }
        public object RodzajId { get; set; }
        public object Odliczenia { get; set; }
        public object PrzypadekSzczegolny { get; set; }
        public int Export { get; set; }
        public int MultiPage { get; set; }

        public bool IsCorrect { get; set; }
        public bool JPK_FA { get; set; }
        public bool Zaplacono { get; set; }
        public bool TerminCheck { get; set; }
        public bool PlatnoscVatPLN { get; set; }
        public bool NiePodlegaKsiegowaniu { get; set; }
        public bool RozliczajWDeklaracjiVAT { get; set; }
        public bool VatRozlUslugodawca { get; set; }
        public bool VatRozliczanyPrzezUslugobiorce { get; set; }

        /// <summary>
        /// Reverse charge: an "OO" item set to true.
        /// </summary>
        public bool IsInverted => Items.Any(a => a.Name == "OO" && a.Item is bool oo && oo);

        /// <summary>
        /// An invoice in a currency other than PLN, as the currency analyser found it.
        /// </summary>
        public bool ForeignInvoice => !string.IsNullOrEmpty(Currency) && !Currency.Equals("PLN", StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// True when the number, the date, the counterparty's NIP and at least one VAT line with
        /// a net amount were recognised.
        /// </summary>
        public bool Check()
        {
            return !string.IsNullOrWhiteSpace(NrFaktury.NrFaktury)
                && Data.DataVal.HasValue
                && !string.IsNullOrWhiteSpace(Kontrahent.NIP)
                && PozycjeFvat.PozycjaNr != null
                && PozycjeFvat.PozycjaNr.Any(a => a.KwotaNetto != 0);
        }

        public static string SerializeObject(Faktura faktura)
        {
            var ser = new XmlSerializer(typeof(Faktura));
            using (var writer = new StringWriter())
            {
                ser.Serialize(writer, faktura);
                return writer.ToString();
            }
        }

        public static Faktura DeserializeXml(string xml)
        {
            var ser = new XmlSerializer(typeof(Faktura));
            using (var reader = new StringReader(xml))
            {
                return (Faktura)ser.Deserialize(reader);
            }
        }
    }
}
