/*
 * Plain bank record whose string fields (Nazwa, Akronim, NrRozliczeniowy, Miasto) default to empty
 * instead of null.
 */
namespace Meltalix.Data.Items
{
	public class BankItem
	{
		public int ID { get; set; }

		public string Nazwa { get; set; } = string.Empty;


		public string Akronim { get; set; } = string.Empty;


		public string NrRozliczeniowy { get; set; } = string.Empty;


		public string Miasto { get; set; } = string.Empty;

	}
}
