/*
 * Holds a single Symbol string, left null until assigned.
 */
namespace Meltalix.Data.Items
{
	public class DefDokumentuFk
	{
		public string Symbol { get; set; }
	}
}
