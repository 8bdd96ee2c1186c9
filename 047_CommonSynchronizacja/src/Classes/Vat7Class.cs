/*
 * Row model for a listed VAT return: period, version, correction flag, amount, status and optional
 * send date.
 */
using System;

namespace Common.Synchronizacja.Classes
{
	public class Vat7Class
	{
		public int ID { get; set; }

		public int Miesiac { get; set; }

		/// <summary>
		/// Recomputed from Miesiac on every read.
		/// </summary>
		public string MiesiacStr => Common.Functions.Tools.FriendlyMonth(Miesiac);

		public string Rok { get; set; }

		public int Wersja { get; set; }

		public bool Korekta { get; set; }

		public DateTime DataObliczenia { get; set; }

		public decimal Kwota { get; set; }

		public string Status { get; set; }

		public DateTime? DataWyslania { get; set; }

		public int TypDeklaracji { get; set; }
	}
}
