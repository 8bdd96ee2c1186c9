using System;
using System.Collections.Generic;

namespace Telrivan.API.Items
{
    /// <summary>
    /// A client's invoices from its accounting program, sent to the web service.
    /// </summary>
    public class FaktyraMainApiModel
    {
        public string ClientId { get; set; } = string.Empty;
        public List<FakturaApiModel> Faktury { get; set; } = new List<FakturaApiModel>();
    }

    public class FakturaApiModel
    {
        public string IdFk { get; set; }
        public string NumerFaktury { get; set; }
        public string Rejestr { get; set; }
        public int TypFaktury { get; set; }
        public string KontrahentId { get; set; }
        public DateTime DataSprzedazy { get; set; }
        public DateTime DataWystawienia { get; set; }
        public DateTime TerminPlatnosci { get; set; }
        public string FormaPlatnosci { get; set; }
        public string KategoriaKod { get; set; }
        public string KategoriaOpis { get; set; }
        public List<PozycjaFakturyApiModel> Pozycje { get; set; } = new List<PozycjaFakturyApiModel>();
    }

    /// <summary>
    /// Amounts are in hundredths (Converters.DecimalToLong).
    /// </summary>
    public class PozycjaFakturyApiModel
    {
        public string StawkaVat { get; set; }
        public long Netto { get; set; }
        public long VAT { get; set; }
        public long Brutto { get; set; }
        public string KolumnaKPiR { get; set; }
        public string Rodzaj { get; set; }
        public string Odliczenia { get; set; }
        public string Kategoria { get; set; }
        public string KategoriaOpis { get; set; }
    }
}
