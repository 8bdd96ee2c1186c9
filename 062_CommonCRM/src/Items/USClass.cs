/*
 * Plain contact record with name, code, postal address, phone, fax, e-mail and voivodeship fields,
 * all strings without defaults, so unset fields are null.
 */
namespace Common.CRM.Items
{
    public class USClass
    {
        public string Nazwa { get; set; }
        public string Kod { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
        public string Ulica { get; set; }
        public string Telefon { get; set; }
        public string Faks { get; set; }
        public string Email { get; set; }
        public string Wojewodztwo { get; set; }
    }
}
