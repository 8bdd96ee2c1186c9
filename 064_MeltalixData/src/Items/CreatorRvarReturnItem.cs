/*
 * Carries three strings, Id, NrDokumentu and NrKsiegowy, each defaulting to empty.
 */
namespace Meltalix.Data.Items
{
	public class CreatorRvarReturnItem
	{
		public string Id { get; set; } = string.Empty;


		public string NrDokumentu { get; set; } = string.Empty;


		public string NrKsiegowy { get; set; } = string.Empty;

	}
}
