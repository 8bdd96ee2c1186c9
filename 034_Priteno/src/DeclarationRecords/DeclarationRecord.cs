/*
 * Holds one declaration entry: its number, title, code and an optional parent id.
 */
namespace DeclarationRecords
{
	internal class DeclarationRecord
	{
		public int Number { get; set; }
		public string Title { get; set; }
		public int? ParentId { get; set; }
		public string Code { get; set; }
	}
}
