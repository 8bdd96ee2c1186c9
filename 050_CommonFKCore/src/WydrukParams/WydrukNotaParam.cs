/*
 * Print parameters that WydrukMain sends to DrukujNoteOdsetk through the fixed Rodzaj; only the
 * document ID is needed.
 */
namespace Common.FK.Core.WydrukParams
{
    public class WydrukNotaParam : IWydrukParam
    {
        public RodzajWydruku Rodzaj => RodzajWydruku.NotaOdsetkowa;

        public string IdDokumentu { get; set; } = string.Empty;
    }
}
