/*
 * Plain data holder with three double values and a Suma flag, and no logic of its own.
 */
namespace Meltalix.Mailing.Items
{
	public class TableRangeItem
	{
		public double PoprzedniegoDnia
		{
			get;
			set;
		}

		public double BiezacyTydzien
		{
			get;
			set;
		}

		public double BiezacyMiesiac
		{
			get;
			set;
		}

		public bool Suma
		{
			get;
			set;
		}
	}
}
