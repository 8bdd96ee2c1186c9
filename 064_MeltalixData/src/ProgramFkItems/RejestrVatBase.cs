/*
 * Data object that can be passed to a creator's Create as an IAddedObject. NumerDokumentu,
 * DefDokumentu and KodyJpkVat start non-null, so readers need no null checks.
 */
using Common.Enums;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Meltalix.Data.ProgramFkItems
{
	public class RejestrVatBase : IAddedObject
	{
		public int Id { get; set; }
		public TypRejestru Typ { get; set; }
		public bool Edit { get; set; }
		public string NumerDokumentu { get; set; } = string.Empty;
		public DefDokumentuFk DefDokumentu { get; set; } = new DefDokumentuFk();
		public List<KodJPKVatItem> KodyJpkVat { get; set; } = new List<KodJPKVatItem>();
		
	}
}
