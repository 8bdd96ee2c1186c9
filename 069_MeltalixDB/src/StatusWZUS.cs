/*
 * Codes -1, 1 and 4 each carry a Description; no member has 0, so an unset field of this type
 * holds a value with no name.
 */
namespace Meltalix.DB
{
    public enum StatusWZus
    {
        [System.ComponentModel.Description("------")]
        Brak = -1,
        
        [System.ComponentModel.Description("Przetworzony")]
        Przetworzony = 1,
        
        [System.ComponentModel.Description("Oczekujący na przetworzenie w ZUS")]
        OczekujeNaPotwierdzenie = 4
    }
}
