/*
 * Simple record pairing a numeric id with a title and description.
 */
namespace Lordaza.Logic.Items
{
	public class InfoItem
	{
		public int Id { get; set; }
		public string Title { get; set; } = string.Empty;
		public string Description { get; set; } = string.Empty;
	}
}
