/*
 * Dunning scheme kinds: Faktura is 0 and NotaOdsetkowa is 10, which is also named
 * NotyOdsetkoweSystemowe.
 */
using System.ComponentModel;

namespace Common.Enums
{
    public enum TypSchematuWindyk
    {
        Faktura = 0,
        [Description("Nota odsetkowa")]
        NotaOdsetkowa = 10,
        NotyOdsetkoweSystemowe = NotaOdsetkowa
    }
}
