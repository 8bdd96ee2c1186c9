/*
 * Carries the list of PreliminarzItem entries that the sender's batch methods process.
 */
using System.Collections.Generic;
using Common.Core.Interfaces;
using Meltalix.Data.ProgramFkItems;

namespace TelteVia.Windykacja.Options
{

	public class PreliminarzOptions : IProgressOption
	{
		public List<PreliminarzItem> Items
		{
			get;
			set;
		}
	}
}
