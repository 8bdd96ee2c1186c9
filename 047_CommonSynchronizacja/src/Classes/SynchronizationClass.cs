/*
 * Pushes declaration figures to a remote SOAP service held by the injected wrapper, one method per
 * declaration kind. Each Send method casts the declaration item to its concrete type where one is
 * passed, turns every argument into a string, gets a session key from the wrapper plus the shared
 * API key, and calls the matching update operation. The reply is converted to int and returned.
 * Any exception, including a failed cast or an unconvertible reply, is caught, gives -1 and puts
 * its message in err. GetKwartal serves SendPit5 by mapping a month to its quarter.
 */
using System;

namespace Common.Synchronizacja.Classes
{
	public class SynchronizationClass
	{
		/// <summary>
		/// Supplies both the session key and the service proxy to every Send method; it is set once
		/// by the constructor and never replaced.
		/// </summary>
		private readonly Meltalix.Business.ExternalApi.SOAPMeltalix service;

		public SynchronizationClass(Meltalix.Business.ExternalApi.SOAPMeltalix service)
		{
			this.service = service;
		}

		/// <summary>
		/// dekl must be a Vat7Deklaracja, or the cast throws and the method returns -1; on success
		/// the reply comes back as int with err empty.
		/// </summary>
		public int SendVat(
			string nip, int rok, int mies, Meltalix.Data.DeklItems.IDeklaracjaItem dekl, string data_zap,
			bool zaplacone, bool kwart, string notes, string xml, string sign_xml, out string err)
		{
			int result;
			try
			{
				var d = (Meltalix.Data.DeklItems.Vat7Deklaracja) dekl;
				// Period type sent in the typ slot: 10 for a monthly return, 20 for a quarterly
				// one.
				string typ = "10";
				if (kwart)
				{
					// Quarterly returns send the quarter instead of the month, computed as mies /
					// 12 * 4 rounded half-to-even: 3 gives 1.0 so 1, 6 gives 2, 9 gives 3, 12
					// gives 4.
					mies = Convert.ToInt32(Math.Round(Convert.ToInt32(mies) / 12d * 4d, MidpointRounding.ToEven));
					typ = "20";
				}

				string sessionkey = string.Empty;

				// Amounts go out through decimal ToString, so their format follows the current
				// culture; zaplacone is sent as 1 or 0 through Convert.ToInt32.
				result = Convert.ToInt32(
					service.Service.updateCustomerVAT(
						service.GetSessionKey(),
						Meltalix.Business.ContextApp.API_KEY,
						nip,
						rok.ToString(),
						mies.ToString(),
						d.VatNalezny.ToString(),
						d.ZPrzeniesienia.ToString(),
						d.VatNaliczony.ToString(),
						d.DoPrzeniesienia.ToString(),
						d.DoZwrotu.ToString(),
						d.PodatekVat.ToString(),
						data_zap,
						typ,
						notes,
						Convert.ToInt32(zaplacone).ToString(),
						xml,
						sign_xml,
						out sessionkey
					)
				);

				err = string.Empty;
			}
			catch (Exception exception)
			{
				// Failure never propagates: err holds the message and -1 is returned, so callers
				// must test for -1.
				err = exception.Message;
				result = -1;
			}

			return result;
		}

		/// <summary>
		/// Uses the same updateCustomerVAT call as SendVat, but rok and mies arrive as ready
		/// strings, dekl must be a Vat9MDeklaracja, and the caller's kwota replaces the tax field
		/// taken from the declaration.
		/// </summary>
		public int SendVat9M(
			string nip, string rok, string mies, Meltalix.Data.DeklItems.IDeklaracjaItem dekl, decimal kwota,
			string data_zap, bool zaplacone, string notes, string xml, string sign_xml, out string err)
		{
			int result;
			try
			{
				var d = (Meltalix.Data.DeklItems.Vat9MDeklaracja) dekl;
				// Fixed value 30 fills the slot where SendVat sends its 10 or 20 period type.
				string kod_urzedu = "30";

				string sessionkey = string.Empty;
				result = Convert.ToInt32(
					service.Service.updateCustomerVAT(
						service.GetSessionKey(),
						Meltalix.Business.ContextApp.API_KEY,
						nip,
						rok,
						mies,
						d.VatNalezny.ToString(),
						d.ZPrzeniesienia.ToString(),
						d.VatNaliczony.ToString(),
						d.DoPrzeniesienia.ToString(),
						d.DoZwrotu.ToString(),
						kwota.ToString(),
						data_zap,
						kod_urzedu,
						notes,
						Convert.ToInt32(zaplacone).ToString(),
						xml,
						sign_xml,
						out sessionkey
					)
				);

				err = string.Empty;
			}
			catch (Exception exception)
			{
				err = exception.Message;
				result = -1;
			}

			return result;
		}

		/// <summary>
		/// No declaration object is used: the three amount slots before suma_skladek are sent as 0
		/// and the slot between deklaracja and notes is sent empty.
		/// </summary>
		public int SendDRA(
			string nip, int rok, int mies, decimal suma_skladek, string data_zap, string forma_plat,
			string nr_deklaracji, string deklaracja, bool zaplacono, string notes, string xml, string sign_xml,
			out string err)
		{
			int result;
			try
			{
				string sessionkey = string.Empty;

				result = Convert.ToInt32(
					service.Service.updateCustomerZUS(
						service.GetSessionKey(),
						Meltalix.Business.ContextApp.API_KEY,
						nip,
						rok.ToString(),
						mies.ToString(),
						"0",
						"0",
						"0",
						suma_skladek.ToString(),
						data_zap,
						forma_plat,
						nr_deklaracji,
						deklaracja,
						"",
						notes,
						Convert.ToInt32(zaplacono).ToString(),
						xml,
						sign_xml,
						out sessionkey
					)
				);

				err = string.Empty;
			}
			catch (Exception exception)
			{
				err = exception.Message;
				result = -1;
			}

			return result;
		}

		/// <summary>
		/// dekl must be a CitDeklaracja supplying all four amounts; typ is passed through unchanged
		/// and the slot after it is sent empty, as there is no notes parameter.
		/// </summary>
		public int SendCIT(
			string nip, int rok, int mies, Meltalix.Data.DeklItems.IDeklaracjaItem dekl, string dzien_platn, string typ,
			bool zaplacono,
			string xml, string sign_xml,
			out string err)
		{
			int result;
			try
			{
				var d = (Meltalix.Data.DeklItems.CitDeklaracja) dekl;

				string sessionkey = string.Empty;
				result = Convert.ToInt32(
					service.Service.updateCustomerCIT(
						service.GetSessionKey(),
						Meltalix.Business.ContextApp.API_KEY,
						nip,
						rok.ToString(),
						mies.ToString(),
						d.Przychod.ToString(),
						d.Koszty.ToString(),
						d.Dochod.ToString(),
						d.Podatek.ToString(),
						dzien_platn,
						typ,
						"",
						Convert.ToInt32(zaplacono).ToString(),
						xml,
						sign_xml,
						out sessionkey
					)
				);

				err = string.Empty;
			}
			catch (Exception exception)
			{
				err = exception.Message;
				result = -1;
			}

			return result;
		}

		/// <summary>
		/// Sends one tax amount through updateCustomerEmployeePIT with the type slot fixed at 10.
		/// </summary>
		public int SendPIT4R(
			string nip, int rok, int mies, decimal podatek, string data_plat, bool zaplacono, string notes,
			string xml, string sign_xml, out string err)
		{
			int result;
			try
			{
				string sessionkey = string.Empty;

				result = Convert.ToInt32(
					service.Service.updateCustomerEmployeePIT(
						service.GetSessionKey(),
						Meltalix.Business.ContextApp.API_KEY,
						nip,
						rok.ToString(),
						mies.ToString(),
						podatek.ToString(),
						data_plat,
						"10",
						notes,
						Convert.ToInt32(zaplacono).ToString(),
						xml,
						sign_xml,
						out sessionkey
					)
				);

				err = string.Empty;
			}
			catch (Exception exception)
			{
				err = exception.Message;
				result = -1;
			}

			return result;
		}

		/// <summary>
		/// Annual call with no month: the person's identifier follows the company nip, and dekl
		/// must be a Pit36Deklaracja supplying all seven amounts.
		/// </summary>
		public int SendRocznyPit(
			string nip, string nip_pesel_osoby, int rok, Meltalix.Data.DeklItems.IDeklaracjaItem dekl, string data_plat,
			bool liniowy, bool zaplacono, string notes, string xml, string sign_xml, out string err)
		{
			int result;
			try
			{
				var d = (Meltalix.Data.DeklItems.Pit36Deklaracja) dekl;

				string sessionkey = string.Empty;
				// Type code 10 by default, 20 when liniowy is set.
				string urzad = "10";
				if (liniowy)
				{
					urzad = "20";
				}

				result = Convert.ToInt32(
					service.Service.updateCustomerYearlyPIT(
						service.GetSessionKey(),
						Meltalix.Business.ContextApp.API_KEY,
						nip,
						nip_pesel_osoby,
						rok.ToString(),
						d.Przychod.ToString(),
						d.Koszty.ToString(),
						d.Dochod.ToString(),
						d.Podatek.ToString(),
						d.Zaliczki.ToString(),
						d.DoZaplaty.ToString(),
						d.DoZwrotu.ToString(),
						data_plat,
						urzad,
						notes,
						Convert.ToInt32(zaplacono).ToString(),
						xml,
						sign_xml,
						out sessionkey
					)
				);

				err = string.Empty;
			}
			catch (Exception exception)
			{
				err = exception.Message;
				result = -1;
			}

			return result;
		}

		/// <summary>
		/// dekl must be a Pit5Deklaracja for income, costs and result, while the tax amount comes
		/// from kwota.
		/// </summary>
		public int SendPit5(
			string nip, int rok, int mies, string ident_wlasc, Meltalix.Data.DeklItems.IDeklaracjaItem dekl,
			decimal kwota,
			string data_plat,
			bool liniowy, string notes, bool zaplacono, string xml, string sign_xml, bool kwartal, out string err)
		{
			int result;
			try
			{
				var d = (Meltalix.Data.DeklItems.Pit5Deklaracja) dekl;

				string sessionkey = string.Empty;
				// Two flags choose the code: 10 monthly, 30 quarterly, 20 liniowy monthly, 40
				// liniowy quarterly. Example: mies 8 with both flags set sends mies 3 and typ 40.
				string typ = "10";
				if (kwartal)
				{
					typ = "30";
					mies = GetKwartal(mies);
				}

				if (liniowy)
				{
					typ = kwartal ? "40" : "20";
				}

				result = Convert.ToInt32(
					service.Service.updateCustomerPIT(
						service.GetSessionKey(),
						Meltalix.Business.ContextApp.API_KEY,
						nip,
						ident_wlasc,
						rok.ToString(),
						mies.ToString(),
						d.Przychod.ToString(),
						d.Koszty.ToString(),
						d.Dochod.ToString(),
						kwota.ToString(),
						data_plat,
						typ,
						notes,
						Convert.ToInt32(zaplacono).ToString(),
						xml,
						sign_xml,
						out sessionkey
					)
				);

				err = string.Empty;
			}
			catch (Exception exception)
			{
				err = exception.Message;
				result = -1;
			}

			return result;
		}

		/// <summary>
		/// Per-person form of SendDRA: ident_wlasc follows nip, three amount slots are sent as 0,
		/// and both slots after deklaracja are sent empty, so no notes are passed.
		/// </summary>
		public int SendZusWspolnik(
			string nip, int rok, int mies, string ident_wlasc, decimal suma_skladek, string data_plat,
			string forma_plat,
			string nr_dek, string deklaracja, bool zaplacono,
			string xml, string sign_xml,
			out string err)
		{
			int result;
			try
			{
				string sessionkey = string.Empty;

				result = Convert.ToInt32(
					service.Service.updateCustomerPersonZUS(
						service.GetSessionKey(),
						Meltalix.Business.ContextApp.API_KEY,
						nip,
						ident_wlasc,
						rok.ToString(),
						mies.ToString(),
						"0",
						"0",
						"0",
						suma_skladek.ToString(),
						data_plat,
						forma_plat,
						nr_dek,
						deklaracja,
						"",
						"",
						Convert.ToInt32(zaplacono).ToString(),
						xml,
						sign_xml,
						out sessionkey
					)
				);

				err = string.Empty;
			}
			catch (Exception exception)
			{
				err = exception.Message;
				result = -1;
			}

			return result;
		}

		/// <summary>
		/// Calls updateCustomerPIT like SendPit5, but dekl must be a PPEDeklaracja and the type
		/// slot carries the integer value of the PPE enum member as a string.
		/// </summary>
		public int SendPit28(
			string nip, int rok, int mies, string ident_wlasc,
			Meltalix.Data.DeklItems.IDeklaracjaItem dekl, decimal kwota,
			string data_plat, string notes, bool zaplacono, string xml, string sign_xml, out string err)
		{
			int result;
			try
			{
				var d = (Meltalix.Data.DeklItems.PPEDeklaracja) dekl;

				string sessionkey = string.Empty;

				var typ = Enums.TypyDeklaracjiMeltalixSoap.PPE;

				result = Convert.ToInt32(
					service.Service.updateCustomerPIT(
						service.GetSessionKey(),
						Meltalix.Business.ContextApp.API_KEY,
						nip,
						ident_wlasc,
						rok.ToString(),
						mies.ToString(),
						d.Przychod.ToString(),
						d.Koszty.ToString(),
						d.Dochod.ToString(),
						kwota.ToString(),
						data_plat,
						((int) typ).ToString(),
						notes,
						Convert.ToInt32(zaplacono).ToString(),
						xml,
						sign_xml,
						out sessionkey
					)
				);

				err = string.Empty;
			}
			catch (Exception exception)
			{
				err = exception.Message;
				result = -1;
			}

			return result;
		}

		/// <summary>
		/// Adds the calculation date, formatted yyyy-MM-dd, and the fixed label PPK; data_plat is
		/// passed exactly as given.
		/// </summary>
		public int SendPitPPK(
			string nip, int rok, int mies, decimal kwota, string data_plat, DateTime dataObliczenia, string notes,
			bool zaplacono,
			string xml, string sign_xml, out string err)
		{
			int result;
			try
			{
				string sessionkey = string.Empty;

				result = Convert.ToInt32(
					service.Service.updateCustomerPPK(
						service.GetSessionKey(),
						Meltalix.Business.ContextApp.API_KEY,
						nip,
						rok.ToString(),
						mies.ToString(),
						kwota.ToString(),
						data_plat,
						dataObliczenia.ToString("yyyy-MM-dd"),
						"PPK",
						notes,
						Convert.ToInt32(zaplacono).ToString(),
						xml,
						sign_xml,
						out sessionkey
					)
				);

				err = string.Empty;
			}
			catch (Exception exception)
			{
				err = exception.Message;
				result = -1;
			}

			return result;
		}

		/// <summary>
		/// Sends a single amount through updateCustomerEightPIT, which takes no type code.
		/// </summary>
		public int SendPit8AR(
			string nip, int rok, int mies, decimal kwota, string data_plat, string notes,
			bool zaplacono, string xml, string sign_xml, out string err)
		{
			int result;
			try
			{
				string sessionkey = string.Empty;
				result = Convert.ToInt32(
					service.Service.updateCustomerEightPIT(
						service.GetSessionKey(),
						Meltalix.Business.ContextApp.API_KEY,
						nip,
						rok.ToString(),
						mies.ToString(),
						kwota.ToString(),
						data_plat,
						notes,
						Convert.ToInt32(zaplacono).ToString(),
						xml,
						sign_xml,
						out sessionkey
					)
				);

				err = string.Empty;
			}
			catch (Exception exception)
			{
				err = exception.Message;
				result = -1;
			}

			return result;
		}

		/// <summary>
		/// Months 1 to 3, 4 to 6 and 7 to 9 map to quarters 1, 2 and 3; any other value, including
		/// 0, negatives and 13, falls through to 4.
		/// </summary>
		public int GetKwartal(int m)
		{
			if (m is >= 1 and <= 3)
			{
				return 1;
			}

			if (m is >= 4 and <= 6)
			{
				return 2;
			}

			if (m is >= 7 and <= 9)
			{
				return 3;
			}

			return 4;
		}
	}
}
