namespace Fk.Insert.Classes
{
    /// <summary>
    /// Dane kontrahenta dla programu FK Insert
    /// </summary>
    public class KontrahentDaneInsert
    {
        /// <summary>
        /// ewidencja vat zakupu
        /// </summary>
        public int? EwidencjaZakupID { get; set; }

        /// <summary>
        /// ewidencja vat sprzedaży
        /// </summary>
        public int? EwidencjaSprzedazID { get; set; }

        /// <summary>
        /// kategoria zakupu
        /// </summary>
        public int? KategoriaZakupID { get; set; }

        /// <summary>
        /// kategoria sprzedaży
        /// </summary>
        public int? KategoriaSprzedazID { get; set; }

        /// <summary>
        /// odliczenie
        /// </summary>
        public int? Odliczenie { get; set; }

        /// <summary>
        /// rodzaj
        /// </summary>
        public int? Rodzaj { get; set; }

        /// <summary>
        /// przypadek szczegolny
        /// </summary>
        public int? PrzypadekSzczegVAT { get; set; }

        /// <summary>
        /// opis operacji
        /// </summary>
        public string Opis { get; set; }
    }
}
