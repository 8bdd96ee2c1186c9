/*
 * Base creator holding a result that only derived creators can assign, plus a string identifier.
 */
using Meltalix.Data.Items;
using Meltalix.Data.Interfaces;
using Soneta.Business;

namespace Fk.Enova {
	public class EnovaBaseCreator : CreatorBaseItem {
		public object? ReturnObject { get; protected set; }
		/// <summary>
		/// Starts as an empty string rather than null.
		/// </summary>
		public string IdFk { get; set; } = string.Empty;
		public EnovaBaseCreator( IProgramFKClass program ) : base( program ) { }
	}
}
