/*
 * Serves the ISO country list, parsed once from the embedded KrajeISO.csv on first access and then
 * cached in a static field; each line holds 2- and 3-letter codes, a name and an EU flag separated
 * by semicolons.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using Meltalix.Data.Items;
namespace Meltalix.Data
{
	public static class KodysISO
	{
		private static List<IsoItem> kodyIso;

		public static List<IsoItem> KodyIso
		{
			get
			{
				if (kodyIso == null)
				{
					kodyIso = LoadKodyIso();
				}
				return kodyIso;
			}
		}

		private static List<IsoItem> LoadKodyIso()
		{
			StreamReader streamReader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("Meltalix.Data.KrajeISO.csv"), Encoding.UTF8);
			List<IsoItem> list = new List<IsoItem>();
			string text;
			while ((text = streamReader.ReadLine()) != null)
			{
				string[] array = text.Split(new char[1] { ';' });
				// Lines with any other field count, blank ones included, are skipped; only a
				// fourth field equal to 1 sets IsUE, and a non-integer one throws.
				if (array.Length == 4)
				{
					IsoItem item = new IsoItem
					{
						Iso2 = array[0],
						Iso3 = array[1],
						Panstwo = array[2],
						IsUE = (Convert.ToInt32(array[3]) == 1)
					};
					list.Add(item);
				}
			}
			return list;
		}
	}
}
