/*
 * Bank account entry; the setter keeps the text as given and the getter strips spaces and hyphens,
 * e.g. "12 34-56" reads "123456".
 */
namespace Meltalix.Data.ProgramFkItems
{
	public class RachunekBnkItem
	{
		private string nrRachunku = string.Empty;

		public int Id { get; set; }

		public string NrRachunku
		{
			get
			{
				return nrRachunku.Replace(" ", "").Replace("-", "");
			}
			set
			{
				nrRachunku = value;
			}
		}

		public string NazwaBanku { get; set; } = string.Empty;

	}
}
