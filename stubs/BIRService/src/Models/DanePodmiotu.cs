// Stands in for the GUS BIR service's data types: one entity of the REGON register as the search answers it.
namespace BIRService.Models
{
    public enum TypOsobyGus
    {
        Praw, Fiz
    }

    public class DanePodmiotu
    {
        public bool IsError { get; set; }
        public string Regon { get; set; } = string.Empty;
        public string Nip { get; set; } = string.Empty;
        public string Nazwa { get; set; } = string.Empty;
        public TypOsobyGus TypOsoby { get; set; }
        public string Wojewodztwo { get; set; } = string.Empty;
        public string Powiat { get; set; } = string.Empty;
        public string Gmina { get; set; } = string.Empty;
        public string Miejscowosc { get; set; } = string.Empty;
        public string NrNieruchomosci { get; set; } = string.Empty;
        public DaneRaportu Dane { get; set; } = new DaneRaportu();
    }

    /// <summary>
    /// Full report of the entity (address, contact, registry data).
    /// </summary>
    public class DaneRaportu
    {
        public string Imie { get; set; } = string.Empty;
        public string Nazwisko { get; set; } = string.Empty;
        public string Ulica { get; set; } = string.Empty;
        public string NrDomu { get; set; } = string.Empty;
        public string NrLokalu { get; set; } = string.Empty;
        public string KodPocztowy { get; set; } = string.Empty;
        public string Poczta { get; set; } = string.Empty;
        public string Telefon { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public string StronaWWW { get; set; } = string.Empty;
        public string FormaPrawna { get; set; } = string.Empty;
        public string DataWpisuDoRejEwid { get; set; } = string.Empty;

        public string KodPocztowyKreska => KodPocztowy.Length == 5 ? KodPocztowy.Substring(0, 2) + "-" + KodPocztowy.Substring(2) : KodPocztowy;

        public string AdresLinia => $"{Ulica} {NrDomu}{(string.IsNullOrEmpty(NrLokalu) ? "" : "/" + NrLokalu)}, {KodPocztowyKreska} {Poczta}".Trim();
    }
}
