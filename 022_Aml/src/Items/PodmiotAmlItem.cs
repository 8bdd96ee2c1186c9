/*
 * Flat record for a subject, with two read-only values derived from its stored fields on each
 * read.
 */
using Common.Functions;

namespace Aml.Items
{
    public class PodmiotAmlItem
    {
        public int Id { get; set; }
        public int PodmiotId { get; set; }
        public string Typ { get; set; } = string.Empty;
        public string Nazwa { get; set; } = string.Empty;
        public string Imie { get; set; } = string.Empty;
        public string Nazwisko { get; set; } = string.Empty;
        public string Pesel { get; set; } = string.Empty;
        public string Nip { get; set; } = string.Empty;

        /// <summary>
        /// Falls back to first and last name when Nazwa is null or empty; Imie "A" and Nazwisko "B"
        /// give "A B", and both empty give a single space.
        /// </summary>
        public string NazwaPelna => (string.IsNullOrEmpty(Nazwa)) ? (Imie + " " + Nazwisko) : Nazwa;

        /// <summary>
        /// Delegates to KontrahentExt.IsOsobaPrawda on Typ.
        /// </summary>
        public bool IsPodmiot => KontrahentExt.IsOsobaPrawda(Typ);

        public PodmiotAmlItem()
        {

        }
    }
}
