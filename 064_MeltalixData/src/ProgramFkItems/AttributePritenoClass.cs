/*
 * Adds an AtrybutPritenoFormat and a string list to DaneIdKodClass, both fixed at construction;
 * Wartosci returns the very list passed in, so its contents stay changeable.
 */
using System.Collections.Generic;
using Common.Enums;
using Meltalix.Data.Items;
namespace Meltalix.Data.ProgramFkItems
{
	public class AttributePritenoClass : DaneIdKodClass
	{
		private readonly AtrybutPritenoFormat format;

		private readonly List<string> wartosci;

		public AtrybutPritenoFormat Format => format;

		public List<string> Wartosci => wartosci;

		public AttributePritenoClass(int id, string kod, string nazwa, object wartosc, AtrybutPritenoFormat format, List<string> wartosci)
			: base(id, kod, nazwa, wartosc)
		{
			this.format = format;
			this.wartosci = wartosci;
		}
	}
}
