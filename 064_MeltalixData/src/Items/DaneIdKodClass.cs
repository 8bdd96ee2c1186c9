/*
 * Holds an object ID, a code, a name and an optional Wartosc for IAddedObject users; the
 * parameterless constructor leaves ID as boxed 0.
 */
using Meltalix.Data.Interfaces;
namespace Meltalix.Data.Items
{
	public class DaneIdKodClass : IAddedObject
	{
		public object ID { get; set; } = 0;


		public string Kod { get; set; } = string.Empty;


		public string Nazwa { get; set; } = string.Empty;


		public object Wartosc { get; set; }

		public DaneIdKodClass(object id, string kod, string nazwa, object wartosc = null)
		{
			ID = id;
			Kod = kod;
			Nazwa = nazwa;
			Wartosc = wartosc;
		}

		public DaneIdKodClass()
		{
		}

		/// <summary>
		/// ID 7, Kod A1 and Nazwa Test give "7 [A1] Test".
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0} [{1}] {2}", ID, Kod, Nazwa);
		}
	}
}
