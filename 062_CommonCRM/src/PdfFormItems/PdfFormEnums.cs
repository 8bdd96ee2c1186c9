/*
 * Enums whose members each map to one PDF form field name through PdfFieldAttribute and carry
 * display text through Description. Every member uses the one-name constructor, so every field
 * here has type Text and an empty Numer2. None of these enums is marked with PdfFormEnumAttribute.
 */
using System.ComponentModel;

using Common.CRM.Attributes;

namespace Common.CRM.PdfFormItems
{
    /// <summary>
    /// Values run from 0, so default(ZawFaCelZlozenia) is NadanieUpraw.
    /// </summary>
    public enum ZawFaCelZlozenia
    {
        [PdfField("cel_1")]
        [Description("Nadanie uprawnień")]
        NadanieUpraw = 0,

        [PdfField("cel_2")]
        [Description("Odebranie uprawnień")]
        OdebranieUpraw = 1,

        [PdfField("cel_3")]
        [Description("Zgłoszenie danych unikalnych identyfikujących kwal. podpis elektr. podatnika")]
        ZgloszenieDanychUnikalnych = 2
    }


    /// <summary>
    /// Numbered from 0 like ZawFaCelZlozenia, so the zero value is Firma.
    /// </summary>
    public enum ZawFaRodzajPodmiotu
    {
        [PdfField("rodzaj_pod_1")]
        [Description("Podmiot niebędący osobą fizyczną")]
        Firma = 0,

        [PdfField("rodzaj_pod_2")]
        [Description("Organ egzekucyjny")]
        OrganEgzek = 1,

        [PdfField("rodzaj_pod_3")]
        [Description("Osoba fizyczna")]
        OsobaFiz = 2
    }

    /// <summary>
    /// Values start at 1, so default(Pcc3PodmiotSklDeklTyp), which is 0, matches no member and has
    /// no field attribute.
    /// </summary>
    public enum Pcc3PodmiotSklDeklTyp
    {
        [PdfField("podmiotZob_field")]
        [Description("Podmiot zobowiązany solidnie do zapłaty podatku")]
        PodmiotZobDoZaplatyPodatku = 1,

        [PdfField("stronaUmowyZam_field")]
        [Description("Strona umowy zamiany")]
        StronaUmowyZamiany = 2,

        [PdfField("wspolnikSpCywlinej_field")]
        [Description("Wspólnik spółki cywilnej")]
        WspolnikSpCywilnej = 3,

        [PdfField("pozyczkobiorca_field")]
        [Description("Podmiot, o którym mowa w art. 9 pkt 10 lit.b ustawy (pożyczkobiorca)")]
        Pozyczkobiorca = 4,

        [PdfField("innyPodmiot_field")]
        [Description("Inny podmiot")]
        InnyPodmiot = 5
    }


    /// <summary>
    /// Also numbered from 1, so a zero value has no mapped field.
    /// </summary>
    public enum Pcc3TypSpolki
    {
        [PdfField("spolkaOsobowa_field")]
        [Description("Spółka osobowa")]
        Osobowa = 1,

        [PdfField("spolkakapitalowa_field")]
        [Description("Spółka kapitałowa")]
        Kapitalowa = 2
    }


    /// <summary>
    /// Numbered 1 to 4, so 0 maps to no field.
    /// </summary>
    public enum Pcc3PrzedmiotOpod
    {
        [PdfField("przedOpodUmowa_field")]
        [Description("Umowa")]
        Umowa = 1,

        [PdfField("przedOpodZmianaUmowy_field")]
        [Description("Zmiana umowy")]
        ZmianaUmowy = 2,

        [PdfField("przedOpodOrzeczSadu_field")]
        [Description("Orzeczenie sądu lub ugoda")]
        OrzeczenieSadu = 3,

        [PdfField("przedOpodInne_field")]
        [Description("Inne")]
        Inne = 4 
    }
}
