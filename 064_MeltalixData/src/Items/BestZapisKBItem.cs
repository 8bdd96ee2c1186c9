/*
 * Pairs a ZapisKBItem with an integer Wspolczynnik, both given to the constructor but still
 * publicly settable.
 */
namespace Meltalix.Data.Items
{
	public class BestZapisKBItem
	{
		public ZapisKBItem ZapisKB { get; set; }

		public int Wspolczynnik { get; set; }

		public BestZapisKBItem(ZapisKBItem zapisKB, int wspolczynnik)
		{
			ZapisKB = zapisKB;
			Wspolczynnik = wspolczynnik;
		}
	}
}
