namespace Fk.Insert.Classes
{
    /// <summary>
    /// Konto ksiegowe insert
    /// </summary>
    public class KontoKsiegowe
    {
        /// <summary>
        /// Plan-of-accounts id, unique within a fiscal year.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Nazwa konta
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Numer konta
        /// </summary>
        public string Konto { get; set; }

        /// <summary>
        /// Script netTyr
        /// </summary>
        public string ISszablon
        {
            get
            {
                // Template text: the account number followed by the debit side; for example
                // "201-1" gives "201-1;(Wn)".
                return Konto + ";(Wn)";
            }
        }

        /// <summary>
        /// Sprawdza czy konto jest syntetyczne
        /// </summary>
        public bool Syntetyka { get; set; }

        /// <summary>
        /// Czy konto jest lisciem
        /// </summary>
        public bool Listek { get; set; }

        /// <summary>
        /// Czy konto rozrachunkowe
        /// </summary>
        public bool Rozrachunkowe { get; set; }

        /// <summary>
        /// Czy konto kartotekowe
        /// </summary>
        public bool Kartotekowe { get; set; }

        public int? IdKartoteki { get; set; }

        public int? IdSTawkiVat { get; set; }

        /// <summary>
        /// Przesłania ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Throws when Konto is null.
            return Nazwa + " /" + Konto.ToString();
        }
    }
}
