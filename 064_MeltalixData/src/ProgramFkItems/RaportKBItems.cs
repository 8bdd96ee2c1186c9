/*
 * Holds an object ID, an array of account numbers and DataOd/DataDo, both starting at
 * DateTime.MinValue.
 */
using System;
namespace Meltalix.Data.ProgramFkItems
{
	public class RaportKBItems
	{
		public object ID { get; set; }

		public string[] NrKonta { get; set; }

		public DateTime DataOd { get; set; } = DateTime.MinValue;


		public DateTime DataDo { get; set; } = DateTime.MinValue;

	}
}
