using System.Collections.Generic;
using Common.Enums;

namespace Meltalix.Data.Items
{
    /// <summary>
    /// Data of the company the accounting program is logged into: its stamp, tax offices and the
    /// declarations it files.
    /// </summary>
    public class FirmaDane
    {
        public string NazwaProgramFK { get; set; } = string.Empty;
        public string SqlDatabaseName { get; set; } = string.Empty;
        public bool Active { get; set; }
        public RodzajKsiegowosci RodzajKsiegowosci { get; set; }
        public int BiezacyOkresObrach { get; set; }
        public bool OsobaFizyczna { get; set; }

        public string Nazwa1 { get; set; } = string.Empty;
        public string Nazwa2 { get; set; } = string.Empty;
        public string Nazwa3 { get; set; } = string.Empty;
        /// <summary>
        /// The stamp's name lines joined with spaces.
        /// </summary>
        public string Nazwa => string.Join(" ", new[] { Nazwa1, Nazwa2, Nazwa3 }).Trim();
        public string NIP { get; set; } = string.Empty;
        public string REGON { get; set; } = string.Empty;
        public string Krs { get; set; } = string.Empty;
        public string SadKrs { get; set; } = string.Empty;

        public string Ulica { get; set; } = string.Empty;
        public string NrDomu { get; set; } = string.Empty;
        public string NrLokalu { get; set; } = string.Empty;
        /// <summary>
        /// For example "Długa 5/3"; without a flat number "Długa 5".
        /// </summary>
        public string UlicaNrDomuLokalu => (Ulica + " " + NrDomu + (string.IsNullOrEmpty(NrLokalu) ? string.Empty : "/" + NrLokalu)).Trim();
        public string KodPocztowy { get; set; } = string.Empty;
        public string Miejscowosc { get; set; } = string.Empty;
        public string Poczta { get; set; } = string.Empty;
        public string Gmina { get; set; } = string.Empty;
        public string Powiat { get; set; } = string.Empty;
        public string Wojewodztwo { get; set; } = string.Empty;
        public string Kraj { get; set; } = string.Empty;
        public string Telefon { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;

        public string UrzadSkarbowy { get; set; } = string.Empty;
        public string UrzadSkarbowyVAT7 { get; set; } = string.Empty;
        public string UrzadSkarbowyPIT8A { get; set; } = string.Empty;
        public string UrzadCelnyAKCWW { get; set; } = string.Empty;
        public string IzbaCelnaAKCWW { get; set; } = string.Empty;
        public string TypDokumentuDlaDeklaracji { get; set; } = string.Empty;
        public string FormaPlatnosciDlaDeklaracji { get; set; } = string.Empty;

        public bool VAT7 { get; set; }
        public bool Vat9M { get; set; }
        public bool VATUE { get; set; }
        public bool PIT4 { get; set; }
        public bool PIT5 { get; set; }
        public bool PIT5L { get; set; }
        public bool PIT8A { get; set; }
        public bool CIT2 { get; set; }
        public bool DRA { get; set; }
        public bool AKCWW { get; set; }

        public List<Wspolnik> Wlasciciele { get; set; } = new List<Wspolnik>();
        /// <summary>
        /// Owners are read only on request, so an empty list means "not read" until this is set.
        /// </summary>
        public bool WlascicieleLoaded { get; set; }
    }
}
