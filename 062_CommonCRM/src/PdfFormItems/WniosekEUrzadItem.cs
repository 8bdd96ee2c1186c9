/*
 * Binds properties to fields of the PDF named in PdfFormFileName, each PdfField attribute giving
 * the field name for its property. Each bool property names two fields, one for each choice, and
 * defaults to true. The PESEL, surname and first name strings start empty, while UsNaczelnik
 * starts null.
 */
using Common.CRM.Attributes;

namespace Common.CRM.PdfFormItems
{
    [PdfFormFileName("wniosek_e_urzad.pdf")]
    public class WniosekEUrzadItem : PdfFormItem
    {
        //Cel złożenia wniosku
        [PdfField("przyznanie_field", "odebranie_field")]
        public bool CelZlozenia1 { get; set; } = true;

        //Naczelnik Urzędu Skarbowego
        [PdfField("us_field")]
        public string UsNaczelnik { get; set; }

        //Wnioskuję o nadanie / odebranie uprawnienia do dostępu do usług:
        [PdfField("rodzaj_rozszerzony_field", "rodzaj_podstawowy_field")]
        public bool RodzajRozszerzony { get; set; } = true;

        [PdfField("pesel_uzytk_field")]
        public string PeselUzytkownika { get; set; } = string.Empty;

        [PdfField("nazwisko_uzytk_field")]
        public string NazwiskoUzytkownika { get; set; } = string.Empty;

        [PdfField("imie_uzytk_field")]
        public string ImieUzytkownika { get; set; } = string.Empty;
    }
}
