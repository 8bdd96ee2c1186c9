/*
 * Print parameters for an invoice; Rodzaj is fixed to Faktura, so WydrukMain sends them to
 * DrukujFakture.
 */
namespace Common.FK.Core.WydrukParams
{
    public class WydrukFakturaParam : IWydrukParam
    {
        public RodzajWydruku Rodzaj => RodzajWydruku.Faktura;
        public string NrFaktury { get; set; } = string.Empty;
        public string IdDokumentu { get; set; } = string.Empty;
    }
}
