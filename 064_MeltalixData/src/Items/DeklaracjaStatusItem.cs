/*
 * Pairs a numeric declaration type with its StatusEdek text; ToString gives e.g. "3: OK".
 */
namespace Meltalix.Data.Items
{
	public class DeklaracjaStatusItem
	{
		public int TypDeklaracji { get; set; }

		public string StatusEdek { get; set; } = string.Empty;


		public override string ToString()
		{
			return $"{TypDeklaracji}: {StatusEdek}";
		}
	}
}
