/*
 * Holds the two document numbers reported back after a VAT register entry is saved.
 */
namespace Fk.Enova.Classes
{
    public class CreateResultItem
    {
        public string NrDokumentu { get; set; } = string.Empty;
        public string NrKsiegowy { get; set; } = string.Empty;
    }
}
