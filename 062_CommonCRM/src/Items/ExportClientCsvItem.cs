/*
 * One row of client data with name, NIP, files folder, active flag, FK login, postal address
 * parts, phone and email. Only Active has an initializer, false, so every string starts null
 * rather than empty.
 */
namespace Common.CRM.Items
{
    public class ExportClientCsvItem
    {
        public string Nazwa { get; set; }
        public string NIP { get; set; }
        public string FilesDir { get; set; }
        public bool Active { get; set; } = false;
        public string LoginFK { get; set; }// Login we FK
        public string Kraj { get; set; }
        public string Wojewodztwo { get; set; }
        public string Powiat { get; set; }
        public string Gmina { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowy { get; set; }
        public string Poczta { get; set; }
        public string Telefon { get; set; }
        public string Email { get; set; }
    }
}
