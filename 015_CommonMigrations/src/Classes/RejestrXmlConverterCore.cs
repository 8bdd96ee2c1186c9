/*
 * Maps a register XML export onto classes for XmlSerializer, and two comma-separated layouts onto
 * classes for CsvHelper. Reading starts at InsignumDokument (element ROOT), which holds lists of
 * sales and purchase register groups and one receipt register group. Each group carries a version
 * and repeated REJESTR elements, and each REJESTR nests its bookings (KSIEGOWANIA), receipts
 * (PARAGONY) and items (POZYCJE). The classes only hold data; any conversion into program items
 * happens in the code that reads them.
 */
using Common.Migrations.Interfaces;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Common.Migrations.Classes
{
    /// <summary>
    /// One booking line of a register. The debit and credit amounts are kept as text, so the
    /// serializer parses no number here and an empty or comma-decimal amount still loads; turning
    /// them into numbers is left to the reader.
    /// </summary>
    [XmlRoot(ElementName = "KSIEGOWANIE")]
    public class KSIEGOWANIE
    {
        [XmlElement(ElementName = "ID_KSIEGOWANIA")]
        public string IDKSIEGOWANIA { get; set; }

        [XmlElement(ElementName = "KONTO")]
        public string KONTO { get; set; }

        [XmlElement(ElementName = "KWOTA_WN")]
        public string KWOTAWN { get; set; }

        [XmlElement(ElementName = "KWOTA_MA")]
        public string KWOTAMA { get; set; }

        /// <summary>
        /// Unlike the amounts, MPK is an int, so an empty or non-numeric MPK element makes
        /// deserialization fail.
        /// </summary>
        [XmlElement(ElementName = "MPK")]
        public int MPK { get; set; }

        [XmlElement(ElementName = "KOMENTARZ")]
        public string KOMENTARZ { get; set; }

        [XmlElement(ElementName = "WYROZNIK")]
        public object WYROZNIK { get; set; }

        [XmlElement(ElementName = "TRANSAKCJA")]
        public string TRANSAKCJA { get; set; }
    }

    [XmlRoot(ElementName = "KSIEGOWANIA")]
    public class KSIEGOWANIA
    {
        /// <summary>
        /// XmlElement on a list, with no XmlArray, means the KSIEGOWANIE elements sit directly
        /// inside KSIEGOWANIA with no extra wrapper, and each occurrence becomes one list entry.
        /// </summary>
        [XmlElement(ElementName = "KSIEGOWANIE")]
        public List<KSIEGOWANIE> KSIEGOWANIE { get; set; }
    }

    /// <summary>
    /// Entry point for deserialization under the ROOT element. The XmlRoot attributes on the nested
    /// classes apply only when such a class is read as a document of its own; inside ROOT, element
    /// names come from the XmlElement attribute on the owning property.
    /// </summary>
    [XmlRoot(ElementName = "ROOT")]
    public class InsignumDokument
    {
        [XmlElement(ElementName = "KONTRAHENCI")]
        public List<KONTRAHENCI> KONTRAHENCI { get; set; }

        /// <summary>
        /// Several REJESTRY_SPRZEDAZY or REJESTRY_ZAKUPU siblings are allowed and each becomes one
        /// list entry, while REJESTRY_PAR maps to a single object.
        /// </summary>
        [XmlElement(ElementName = "REJESTRY_SPRZEDAZY")]
        public List<REJESTRYSPRZEDAZY> REJESTRYSPRZEDAZY { get; set; }

        [XmlElement(ElementName = "REJESTRY_ZAKUPU")]
        public List<REJESTRYZAKUPU> REJESTRYZAKUPU { get; set; }

        [XmlElement(ElementName = "REJESTRY_PAR")]
        public REJESTRYPAR REJESTRYPAR { get; set; }
    }

    [XmlRoot(ElementName = "REJESTRY_SPRZEDAZY")]
    public class REJESTRYSPRZEDAZY
    {
        /// <summary>
        /// WERSJA is a double here and in REJESTRYPAR but a string in REJESTRYZAKUPU, so a
        /// non-numeric version fails only for the sales and receipt groups.
        /// </summary>
        [XmlElement(ElementName = "WERSJA")]
        public double WERSJA { get; set; }

        [XmlElement(ElementName = "REJESTR")]
        public List<REJESTR> REJESTR { get; set; }
    }

    [XmlRoot(ElementName = "REJESTRY_ZAKUPU")]
    public class REJESTRYZAKUPU
    {
        [XmlElement(ElementName = "WERSJA")]
        public string WERSJA { get; set; }

        [XmlElement(ElementName = "REJESTR")]
        public List<REJESTR> REJESTR { get; set; }
    }

    /// <summary>
    /// Receipt data tied to a register; both dates are DateTime, so their elements must hold a
    /// value the serializer can read as a date or reading fails.
    /// </summary>
    [XmlRoot(ElementName = "PARAGON")]
    public class PARAGON
    {
        [XmlElement(ElementName = "ID_REJESTRU_PARAGONU")]
        public string IDREJESTRUPARAGONU { get; set; }

        [XmlElement(ElementName = "TRANSAKCJA_PARAGONU")]
        public string TRANSAKCJAPARAGONU { get; set; }

        [XmlElement(ElementName = "DATA_WYSTAWIENIA_PAR")]
        public DateTime DATAWYSTAWIENIAPAR { get; set; }

        [XmlElement(ElementName = "DATA_VAT_PAR")]
        public DateTime DATAVATPAR { get; set; }
    }

    [XmlRoot(ElementName = "PARAGONY")]
    public class PARAGONY
    {
        /// <summary>
        /// A PARAGONY element maps to one PARAGON object, not a list.
        /// </summary>
        [XmlElement(ElementName = "PARAGON")]
        public PARAGON PARAGON { get; set; }
    }

    /// <summary>
    /// One register entry with header values, its bookings, receipts and items. The int, double and
    /// DateTime members must hold parseable text when present, and a missing element leaves 0 or
    /// DateTime.MinValue; string and object members accept any content.
    /// </summary>
    [XmlRoot(ElementName = "REJESTR")]
    public class REJESTR
    {
        [XmlElement(ElementName = "KSIEGOWANIA")]
        public KSIEGOWANIA KSIEGOWANIA { get; set; }

        [XmlElement(ElementName = "JPK")]
        public JPK JPK { get; set; }

        [XmlElement(ElementName = "BLAD")]
        public object BLAD { get; set; }

        [XmlElement(ElementName = "ID_REJESTRU")]
        public string IDREJESTRU { get; set; }

        [XmlElement(ElementName = "PARAGONY")]
        public PARAGONY PARAGONY { get; set; }

        [XmlElement(ElementName = "SYMBOL_DOKUMENTU")]
        public string SYMBOLDOKUMENTU { get; set; }

        [XmlElement(ElementName = "DATA_WYSTAWIENIA_DOKUMENTU")]
        public DateTime DATAWYSTAWIENIADOKUMENTU { get; set; }

        [XmlElement(ElementName = "MIESIAC")]
        public int MIESIAC { get; set; }

        [XmlElement(ElementName = "ROK")]
        public int ROK { get; set; }

        [XmlElement(ElementName = "SYMBOL_REJESTRU")]
        public string SYMBOLREJESTRU { get; set; }

        [XmlElement(ElementName = "MPZ")]
        public int MPZ { get; set; }

        /// <summary>
        /// MPK is an object here but an int in KSIEGOWANIE, so an empty MPK on the register loads
        /// while an empty MPK on a booking line does not.
        /// </summary>
        [XmlElement(ElementName = "MPK")]
        public object MPK { get; set; }

        [XmlElement(ElementName = "ID_FIRMY")]
        public int IDFIRMY { get; set; }

        [XmlElement(ElementName = "WYROZNIK_FAKTURA")]
        public string WYROZNIKFAKTURA { get; set; }

        [XmlElement(ElementName = "WYROZNIK_KOREKTA")]
        public string WYROZNIKKOREKTA { get; set; }

        [XmlElement(ElementName = "WYROZNIK_RACHUNEK")]
        public string WYROZNIKRACHUNEK { get; set; }

        [XmlElement(ElementName = "TRANSAKCJA")]
        public string TRANSAKCJA { get; set; }

        [XmlElement(ElementName = "KOREKTA")]
        public string KOREKTA { get; set; }

        [XmlElement(ElementName = "KONTO")]
        public string KONTO { get; set; }

        [XmlElement(ElementName = "CSK")]
        public double CSK { get; set; }

        [XmlElement(ElementName = "NIP")]
        public string NIP { get; set; }

        [XmlElement(ElementName = "DATA_WYSTAWIENIA")]
        public DateTime DATAWYSTAWIENIA { get; set; }

        [XmlElement(ElementName = "DATA_SPRZEDAZY")]
        public DateTime DATASPRZEDAZY { get; set; }

        [XmlElement(ElementName = "DATA_OBOWIAZKU_PODATKOWEGO")]
        public DateTime DATAOBOWIAZKUPODATKOWEGO { get; set; }

        /// <summary>
        /// The two correction-confirmation dates are objects, not DateTime like the other dates, so
        /// an empty element here does not stop reading.
        /// </summary>
        [XmlElement(ElementName = "DATA_POTWIERDZENIA_KOREKTY")]
        public object DATAPOTWIERDZENIAKOREKTY { get; set; }

        [XmlElement(ElementName = "DATA_WPLYWU_POTWIERDZENIA_KOREKTY")]
        public object DATAWPLYWUPOTWIERDZENIAKOREKTY { get; set; }

        [XmlElement(ElementName = "TERMIN_ZAPLATY")]
        public DateTime TERMINZAPLATY { get; set; }

        [XmlElement(ElementName = "KWOTA")]
        public double KWOTA { get; set; }

        [XmlElement(ElementName = "WALUTA")]
        public object WALUTA { get; set; }

        [XmlElement(ElementName = "SYMBOL_WALUTY")]
        public string SYMBOLWALUTY { get; set; }

        [XmlElement(ElementName = "KURS_KSIEG")]
        public object KURSKSIEG { get; set; }

        [XmlElement(ElementName = "KURS_VAT")]
        public object KURSVAT { get; set; }

        [XmlElement(ElementName = "KOMENTARZ")]
        public string KOMENTARZ { get; set; }

        [XmlElement(ElementName = "OKRES_OB_PODATK_DATA_SPRZEDAZY")]
        public string OKRESOBPODATKDATASPRZEDAZY { get; set; }

        [XmlElement(ElementName = "OKRES_OB_PODATK_DATA_WYSTAWIENIA")]
        public string OKRESOBPODATKDATAWYSTAWIENIA { get; set; }

        [XmlElement(ElementName = "OKRES_OB_PODATK_DATA_ZAPLATY")]
        public string OKRESOBPODATKDATAZAPLATY { get; set; }

        [XmlElement(ElementName = "OKRES_OB_PODATK_DZIEN_ZAPLATY_30_SPRZ")]
        public string OKRESOBPODATKDZIENZAPLATY30SPRZ { get; set; }

        [XmlElement(ElementName = "OKRES_OB_PODATK_DZIEN_ZAPLATY_TERM_PL")]
        public string OKRESOBPODATKDZIENZAPLATYTERMPL { get; set; }

        [XmlElement(ElementName = "OKRES_OB_PODATK_TERMIN_ZAPLATY")]
        public string OKRESOBPODATKTERMINZAPLATY { get; set; }

        [XmlElement(ElementName = "FORMA_PLATNOSCI")]
        public string FORMAPLATNOSCI { get; set; }

        [XmlElement(ElementName = "OBLICZANA_OD_NETTO_BRUTTO")]
        public string OBLICZANAODNETTOBRUTTO { get; set; }

        [XmlElement(ElementName = "NUMER_WEWNETRZNY")]
        public int NUMERWEWNETRZNY { get; set; }

        [XmlElement(ElementName = "CZY_PODZIELONA_PLATNOSC")]
        public string CZYPODZIELONAPLATNOSC { get; set; }

        [XmlElement(ElementName = "POZYCJE")]
        public POZYCJE POZYCJE { get; set; }
    }

    [XmlRoot(ElementName = "REJESTRY_PAR")]
    public class REJESTRYPAR
    {
        [XmlElement(ElementName = "WERSJA")]
        public double WERSJA { get; set; }

        [XmlElement(ElementName = "REJESTR")]
        public List<REJESTR> REJESTR { get; set; }
    }

    /// <summary>
    /// One row of a register CSV. Index attributes bind each property to a column position from 0
    /// to 11, so header names play no role and the file's column order must match. Only Id and
    /// DataWystawienia are typed: a non-numeric Id or an unreadable date fails the row, while every
    /// net and VAT amount stays text for the caller to convert.
    /// </summary>
    public class RVatKamsoftCsv
    {
        [CsvHelper.Configuration.Attributes.Index(0)]
        public int Id { get; set; }

        [CsvHelper.Configuration.Attributes.Index(1)]
        public string Numer { get; set; }

        [CsvHelper.Configuration.Attributes.Index(2)]
        public DateTime DataWystawienia { get; set; }

        [CsvHelper.Configuration.Attributes.Index(3)]
        public string NrKontrahenta { get; set; }

        [CsvHelper.Configuration.Attributes.Index(4)]
        public string NettoZw { get; set; }

        [CsvHelper.Configuration.Attributes.Index(5)]
        public string Netto23 { get; set; }

        [CsvHelper.Configuration.Attributes.Index(6)]
        public string Vat23 { get; set; }

        [CsvHelper.Configuration.Attributes.Index(7)]
        public string Netto8 { get; set; }

        [CsvHelper.Configuration.Attributes.Index(8)]
        public string Vat8 { get; set; }

        [CsvHelper.Configuration.Attributes.Index(9)]
        public string Netto5 { get; set; }

        [CsvHelper.Configuration.Attributes.Index(10)]
        public string Vat5 { get; set; }

        [CsvHelper.Configuration.Attributes.Index(11)]
        public string Netto0 { get; set; }
    }

    /// <summary>
    /// Counterparty CSV row with four columns bound by position 0 to 3; every field is text,
    /// including Id, so no value in this layout fails conversion.
    /// </summary>
    public class KntKamsoftCsv
    {
        [CsvHelper.Configuration.Attributes.Index(0)]
        public string Id { get; set; }

        [CsvHelper.Configuration.Attributes.Index(1)]
        public string NazwaKontrahenta { get; set; }

        [CsvHelper.Configuration.Attributes.Index(2)]
        public string Adres { get; set; }

        [CsvHelper.Configuration.Attributes.Index(3)]
        public string Nip { get; set; }
    }
}
