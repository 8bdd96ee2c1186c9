using System.Collections.Generic;

namespace Telrivan.API.Items
{
    /// <summary>
    /// A client's lookup lists from its accounting program, sent to the web service for
    /// synchronisation.
    /// </summary>
    public class ClientDataModel
    {
        public string ClientId { get; set; } = string.Empty;
        public int RodzajKsiegowosci { get; set; }
        public List<KontrahentModel> Kontrahenci { get; set; } = new List<KontrahentModel>();
        public List<KategoriaModel> Kategorie { get; set; } = new List<KategoriaModel>();
        public List<RejestrModel> Rejestry { get; set; } = new List<RejestrModel>();
        public List<StawkaVatModel> StawkiVat { get; set; } = new List<StawkaVatModel>();
        public List<FormaPlatnosciModel> FormyPlatnosci { get; set; } = new List<FormaPlatnosciModel>();
        public List<KodJpkVatModel> KodyJpkVAT { get; set; } = new List<KodJpkVatModel>();
    }

    public class KontrahentModel
    {
        public string IdFk { get; set; }
        public string Kod { get; set; }
        public string Nazwa { get; set; }
        public string NIP { get; set; }
        public string KategoriaSprzId { get; set; }
        public string KategoriaZakupId { get; set; }
    }

    public class KategoriaModel
    {
        public string IdFk { get; set; }
        public string Kod { get; set; }
        public string Opis { get; set; }
        /// <summary>
        /// 0 purchase, 1 sale.
        /// </summary>
        public int Typ { get; set; }
        public int? KolumnaKPiR { get; set; }
        public int? Rodzaj { get; set; }
        public int? Odliczenia { get; set; }
        public bool PodzielOdliczenia { get; set; }
        /// <summary>
        /// Percentage in hundredths (Converters.DecimalToLong).
        /// </summary>
        public long PodzielProcent { get; set; }
        public int? StawkaVatId { get; set; }
        public bool Active { get; set; }
    }

    public class RejestrModel
    {
        public string Kod { get; set; }
        public string Nazwa { get; set; }
        public int Typ { get; set; }
    }

    public class StawkaVatModel
    {
        public string IdFk { get; set; }
        public string Nazwa { get; set; }
        public long Wartosc { get; set; }
    }

    public class FormaPlatnosciModel
    {
        public string Nazwa { get; set; }
    }

    public class KodJpkVatModel
    {
        public string IdFk { get; set; }
        public string Kod { get; set; }
        public string Nazwa { get; set; }
        public int Rodzaj { get; set; }
        public int Typ { get; set; }
        public string ZjeId { get; set; }
    }
}
