/*
 * Seven independent boolean options for company documents, each false until a caller sets it.
 */
namespace Lordaza.Logic.Items
{
	public class SpolkaParams
	{
		public bool Protokol { get; set; }
		public bool ProtokolUchwalyOsobno { get; set; }
		public bool ProtokolUchwalaDlaSpolJednoOsob { get; set; }
		public bool SprawozdanieZarzadu { get; set; }
		public bool PrzychodyIKosztyWynikFinansowy { get; set; }
		public bool InneObjasnienia { get; set; }
		public bool AktywaIPasywa { get; set; }
	}
}
