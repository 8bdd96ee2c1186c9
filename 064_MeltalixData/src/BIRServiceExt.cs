/*
 * Converts a DanePodmiotu record from the BIR service into a new KontrahentItem. Address and
 * contact fields come from the nested Dane object, the NIP also fills Akronim, and IsoCode is
 * always PL.
 */
using BIRService.Models;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
namespace Meltalix.Data
{
	public static class BirServiceExt
	{
		public static IKontrahentItem ToKontrahentItem(this DanePodmiotu p)
		{
			return new KontrahentItem
			{
				Gmina = p.Gmina,
				KodPocztowy = p.Dane.KodPocztowyKreska,
				NrDomu = p.Dane.NrDomu,
				Miejscowosc = p.Miejscowosc,
				Powiat = p.Powiat,
				Ulica = p.Dane.Ulica,
				Wojewodztwo = p.Wojewodztwo,
				NIP = p.Nip,
				Akronim = p.Nip,
				Email = p.Dane.Email,
				NrLokalu = p.Dane.NrLokalu,
				Regon = p.Regon,
				StronaWWW = p.Dane.StronaWWW,
				Poczta = p.Dane.Poczta,
				Telefon = p.Dane.Telefon,
				IsoCode = "PL"
			};
		}
	}
}
