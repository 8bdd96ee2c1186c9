/*
 * Data holders for filling PDF tax forms. Each property is linked by a PdfField attribute to one
 * or two named fields in the form. The base class carries the taxpayer's identity and address
 * shared by all forms. Each subclass adds fields for one form and names its PDF file through
 * PdfFormFileName. String properties default to empty and some flags to set values, so a new
 * instance can be filled without any null field.
 */
using Common.CRM.Attributes;
using Meltalix.DB.Model;

namespace Common.CRM.PdfFormItems
{
    /// <summary>
    /// The address and identity fields here are shared by every form below; a form that needs more
    /// adds them in its subclass.
    /// </summary>
    public class PdfFormItem : IPdfFormItem
    {
        /// <summary>
        /// Has no value of its own: the post-office field always receives the town, so set
        /// Miejscowosc to fill both.
        /// </summary>
        [PdfField("poczta_field")]
        public string Poczta => Miejscowosc;

        [PdfField("us_field")]
        public string US { get; set; } = string.Empty;

        [PdfField("nip_field")]
        public string Nip { get; set; } = string.Empty;

        [PdfField("nazwa_field")]
        public string Nazwa { get; set; } = string.Empty;

        [PdfField("nazwaShort_field")]
        public string NazwaSkrocona { get; set; } = string.Empty;

        [PdfField("krs_field")]
        public string KRS { get; set; } = string.Empty;

        [PdfField("regon_field")]
        public string REGON { get; set; } = string.Empty;
        [PdfField("kraj_field")]
        public string Kraj { get; set; } = string.Empty;
        [PdfField("woj_field")]
        public string Wojewodztwo { get; set; } = string.Empty;
        [PdfField("powiat_field")]
        public string Powiat { get; set; } = string.Empty;
        [PdfField("gmina_field")]
        public string Gmina { get; set; } = string.Empty;
        [PdfField("ulica_field")]
        public string Ulica { get; set; } = string.Empty;
        [PdfField("nrDomu_field")]
        public string NrDomu { get; set; } = string.Empty;
        [PdfField("nrLokalu_field")]
        public string NrLokalu { get; set; } = string.Empty;
        [PdfField("miejsc_field")]
        public string Miejscowosc { get; set; } = string.Empty;
        [PdfField("kodPocztowy_field")]
        public string KodPocztowy { get; set; } = string.Empty;
        [PdfField("tel_field")]
        public string Telefon { get; set; } = string.Empty;
        [PdfField("email_field")]
        public string Email { get; set; } = string.Empty;
    }

    /// <summary>
    /// Defaults describe a new registration rather than an update, with accounts kept by an
    /// accounting office and full domestic private ownership.
    /// </summary>
    [PdfFormFileName(@"NIP-8.pdf")]
    public class Nip8FormItem : PdfFormItem
    {
        /// <summary>
        /// Only one field name is given here; the second argument is empty.
        /// </summary>
        [PdfField("zgloszenie_field", "")]
        public bool ZglosznieNowe { get; set; } = true;
        [PdfField("aktualizacja_field", "")]
        public bool Aktualizacja { get; set; } = false;
        /// <summary>
        /// Boolean flags like this one name a pair of fields, here the Tak and Nie variants of the
        /// same question.
        /// </summary>
        [PdfField("adresDorSkrTak_field", "adresDorSkrNie_field")]
        public bool AdresDoDoreczenSkr { get; set; } = false;

        [PdfField("adresDorTak_field", "adresDorNie_field")]
        public bool AdresDoDoreczen { get; set; } = false;

        [PdfField("powodZglAdr1_field", "powodZglAdr2_field")]
        public bool PowodZglAdresu { get; set; } = false;

        /// <summary>
        /// The fields with "2" in their names hold a second address, separate from the base address
        /// fields, and all start empty.
        /// </summary>
        [PdfField("kraj2_field")]
        public string KrajSkrPocz { get; set; } = string.Empty;
        [PdfField("woj2_field")]
        public string WojewodztwoSkrPocz { get; set; } = string.Empty;
        [PdfField("powiat2_field")]
        public string PowiatSkrPocz { get; set; } = string.Empty;
        [PdfField("gmina2_field")]
        public string GminaSkrPocz { get; set; } = string.Empty;
        [PdfField("ulica2_field")]
        public string UlicaSkrPocz { get; set; } = string.Empty;
        [PdfField("nrDomu2_field")]
        public string NrDomuSkrPocz { get; set; } = string.Empty;
        [PdfField("nrLokalu2_field")]
        public string NrLokaluSkrPocz { get; set; } = string.Empty;
        [PdfField("miejsc2_field")]
        public string MiejscowoscSkrPocz { get; set; } = string.Empty;
        [PdfField("kodPocztowy2_field")]
        public string KodPocztowySkrPocz { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to the accounting-office variant, which is why the office fields that follow
        /// exist.
        /// </summary>
        [PdfField("dokRachBiuro_field", "dokRachWlasny_field")]
        public bool DokumentacjaRachBiuro { get; set; } = true;

        [PdfField("nipBiuro_field")]
        public string NipBiura { get; set; } = string.Empty;

        [PdfField("nazwaBiuro_field")]
        public string NazwaBiura { get; set; } = string.Empty;

        [PdfField("krajBiuro_field")]
        public string KrajBiura { get; set; } = string.Empty;

        [PdfField("wojBiuro_field")]
        public string WojewodztwoBiura { get; set; } = string.Empty;

        [PdfField("powiatBiuro_field")]
        public string PowiatBiura { get; set; } = string.Empty;

        [PdfField("gminaBiuro_field")]
        public string GminaBiura { get; set; } = string.Empty;

        [PdfField("ulicaBiuro_field")]
        public string UlicaBiura { get; set; } = string.Empty;

        [PdfField("nrDomuBiuro_field")]
        public string NrDomuBiura { get; set; } = string.Empty;

        [PdfField("nrLokaluBiuro_field")]
        public string NrLokaluBiura { get; set; } = string.Empty;

        [PdfField("miejscBiuro_field")]
        public string MiejscowoscBiura { get; set; } = string.Empty;

        [PdfField("kodPocztowyBiuro_field")]
        public string KodPocztowyBiura { get; set; } = string.Empty;

        [PdfField("pkdNazwa_field")]
        public string PkdNazwa { get; set; } = string.Empty;
        [PdfField("pkdKod_field")]
        public string PkdKod { get; set; } = string.Empty;
        /// <summary>
        /// Kept as text, not a number, because it is written into a text field; the default is
        /// "100".
        /// </summary>
        [PdfField("wlasnKrajOsFiz_field")]
        public string WlasnoscKrajOsFizycznych { get; set; } = "100";
    }

    [PdfFormFileName(@"VAT-R.pdf")]
    public class VatRFormItem : PdfFormItem
    {
        /// <summary>
        /// One property chooses between the registration and update fields, and registration is the
        /// default.
        /// </summary>
        [PdfField("rejestracja_field", "aktualizacja_field")]
        public bool Rejestracja { get; set; } = true;
    }

    [PdfFormFileName(@"PCC-3.pdf")]
    public class PCC3FormItem : PdfFormItem
    {
        /// <summary>
        /// The only property here marked as ComboBox data, unlike the other two-field flags.
        /// </summary>
        [PdfField("nipTak_field", "nipNie_field", TypDanychPdfField.ComboBox)]
        public bool IsNip { get; set; } = true;
        [PdfField("dataCzynnosci_field")]
        public string DataCzynnosci { get; set; } = string.Empty;
        [PdfField("zlozenieDekl_field", "korektaDekl_field")]
        public bool ZlozenieDeklaracji { get; set; } = true;
        /// <summary>
        /// Enum-typed properties give a single field name with TypDanychPdfField.Enum, and the
        /// selected member supplies the value.
        /// </summary>
        [PdfField("podmiotZob_field", "", TypDanychPdfField.Enum)]
        public Pcc3PodmiotSklDeklTyp PodmiotSkladajacyDekl { get; set; } = Pcc3PodmiotSklDeklTyp.InnyPodmiot;
        /// <summary>
        /// Chooses between the company and individual taxpayer fields, with company as the default.
        /// </summary>
        [PdfField("podatnikFirma_field", "podatnikOsFiz_field")]
        public bool PodatnikFirma { get; set; } = true;

        [PdfField("przedOpodUmowa_field", "", TypDanychPdfField.Enum)]
        public Pcc3PrzedmiotOpod PrzedmiotOpod { get; set; } = Pcc3PrzedmiotOpod.Umowa;

        [PdfField("miejscePolRzeczyRP_field", "miejscePolRzeczyPozaRP_field")]
        public bool MiejscePolozeniaRP { get; set; } = true;

        [PdfField("miejsceDokCzynnRP_field", "miejsceDokCzynnPozaRP_field")]
        public bool MiejsceDokCzynnosciRP { get; set; } = true;
        /// <summary>
        /// Defaults to a capital company; the enum choice is written to a single field.
        /// </summary>
        [PdfField("spolkaOsobowa_field", "", TypDanychPdfField.Enum)]
        public Pcc3TypSpolki TypSpolki { get; set; } = Pcc3TypSpolki.Kapitalowa;
    }

    [PdfFormFileName(@"UPL-1.pdf")]
    public class Upl1FormItem : PdfFormItem
    {
        /// <summary>
        /// Chooses between the two office fields, with the "Nie" variant as the default.
        /// </summary>
        [PdfField("naczelnikUsWawSrodTak_field", "naczelnikUsWawSrodNie_field")]
        public bool NaczelnikUSWawSrod { get; set; } = false;

        /// <summary>
        /// Copy number and copy count are text fields and default to "1".
        /// </summary>
        [PdfField("nrEgzemplarza_field")]
        public string NrEgzemplarza { get; set; } = "1";

        [PdfField("iloscEgzemplarzy_field")]
        public string IloscEgzemplarzy { get; set; } = "1";

        /// <summary>
        /// Declared again in this form with the same field names as in PCC-3, since the base class
        /// has no such flag.
        /// </summary>
        [PdfField("podatnikFirma_field", "podatnikOsFiz_field")]
        public bool PodatnikFirma { get; set; } = true;

        /// <summary>
        /// The owner's personal details start empty and are plain text, including the date of
        /// birth.
        /// </summary>
        [PdfField("wlasPesel_field")]
        public string PeselWlasc { get; set; } = string.Empty;

        [PdfField("wlasNazwisko_field")]
        public string NazwiskoWlasc { get; set; } = string.Empty;

        [PdfField("wlasImie_field")]
        public string ImieWlasc { get; set; } = string.Empty;

        [PdfField("wlasDataUr_field")]
        public string DataUrWlasc { get; set; } = string.Empty;
    }
}
