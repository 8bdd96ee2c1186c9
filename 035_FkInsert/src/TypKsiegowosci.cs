namespace Fk.Insert
{
    /// <summary>
    /// Typy księgowości
    /// </summary>
    public enum TypKsiegowosci
    {
        /// <summary>
        /// Rodzaj komórki puste
        /// </summary>
        NULL = 0,

        /// <summary>
        /// KPiR
        /// </summary>
        KPiR = 1,

        /// <summary>
        /// Ksiegi rachunkowe
        /// </summary>
        KsiegiRachunkowe = 2,

        /// <summary>
        /// Ryczałt od przychodów ewidencjonowanych
        /// </summary>
        RyczaltOdPrzychodowEwidencjonowanych = 3,

        KsiegaPrzychodowRozchodow = KPiR,
        Dekretowy = KsiegiRachunkowe,
        Ryczalt = RyczaltOdPrzychodowEwidencjonowanych,

        /// <summary>
        /// Księgi rachunkowe z dekretami JPK
        /// </summary>
        dekret_jpk = 4
    }
}
