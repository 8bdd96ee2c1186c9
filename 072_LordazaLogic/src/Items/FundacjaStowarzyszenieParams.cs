/*
 * Flags choosing which foundation or association documents to generate.
 */
namespace Lordaza.Logic.Items
{
	public class FundacjaStowarzyszenieParams
	{
		public bool ProtokolUchwaly { get; set; }
		public bool InfoDodatkowe { get; set; }
	}
}
