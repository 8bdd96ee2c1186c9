/*
 * Sends payment-plan items to the SOAP service one at a time, and separately posts payments for
 * invoices that the service does not report as paid. Each batch method casts the option to
 * PreliminarzOptions. It then reports Begin, one Steep or Error per item, and Finish through the
 * optional progress sink, and raises a SendEvent with each label. The per-item methods catch every
 * exception into a SendResult, so a failing item does not stop the loop. When a print definition
 * is supplied, each invoice is printed to a file and attached as Base64, which needs a program
 * object.
 */
using System;
using System.IO;
using System.Threading;
using Common.Core.Interfaces;
using Common.Core.Items;
using Common.Enums;
using Common.FK.Core;
using Common.FK.Core.WydrukParams;
using Common.FK.Items;
using Common.Functions;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.Data.Interfaces;
using Meltalix.Data.ProgramFkItems;
using TelteVia.Windykacja.Events;
using TelteVia.Windykacja.Options;

namespace TelteVia.Windykacja.Senders
{
	public class OnlinePreliminarzSender
	{
		private readonly SOAPMeltalix soap;

		private readonly ContextApp contextApp;

		private readonly WydrukDaneClass wydruk;

		/// <summary>
		/// Not readonly because SendPreliminarzItems logs in and stores the result here when a
		/// print definition exists but no program was passed in.
		/// </summary>
		private IProgramFKClass program;

		private readonly string dtFormat = "yyyy-MM-dd";

		public event SendEventHandler SendEvent;

		public OnlinePreliminarzSender(ContextApp contextApp, WydrukDaneClass wydruk, IProgramFKClass program)
		{
			soap = new SOAPMeltalix();
			this.contextApp = contextApp;
			this.wydruk = wydruk;
			this.program = program;
		}

		protected void OnSendEvent(SendEvent e)
		{
			this.SendEvent?.Invoke(this, e);
		}

		private void AddEvent(string msg)
		{
			OnSendEvent(new SendEvent(msg));
		}

		public void SendPreliminarzItems(IProgress<ProgressItem> progress, IProgressOption opt)
		{
			// Throws InvalidCastException if opt is not a PreliminarzOptions.
			PreliminarzOptions preliminarzOptions = (PreliminarzOptions)(object)opt;
			if (wydruk != null && program == null)
			{
				program = LoginFkCore.Login(contextApp, true, "", false, false);
			}
			// Login can still leave program null. In that case nothing is sent and no event is
			// raised, because WydrukMain needs the program.
			if (wydruk != null && program == null)
			{
				return;
			}
			var items = preliminarzOptions.Items;
			AddEvent("Uruchomiono wysyłkę");
			if (items.Count == 0)
			{
				AddEvent("Brak danych do wysłania");
				return;
			}
			if (progress != null)
			{
				progress.Report(new ProgressItem(ProgressDialogFlag.Begin)
				{
					MaxValue = items.Count
				});
			}
			// The counter is one-based. With 3 items, the steps report Value 1 to 3 and Finish
			// reports 4.
			int num = 1;
			foreach (PreliminarzItem item in items)
			{
				SendResult sendResult = SendOnePreliminarzItem(item);
				string label = string.Empty;
				if (!sendResult.IsError)
				{
					label = "Wysłano dokument: " + item.NumerFaktury;
					if (progress != null)
					{
						progress.Report(new ProgressItem(ProgressDialogFlag.Steep)
						{
							Value = num,
							Label = label
						});
					}
					AddEvent(label);
				}
				else
				{
					label = "Błąd wysyłania - " + item.NumerFaktury;
					if (progress != null)
					{
						progress.Report(new ProgressItem(ProgressDialogFlag.Error)
						{
							Value = num,
							Label = label
						});
					}
					AddEvent(label);
				}
				num++;
			}
			if (progress != null)
			{
				progress.Report(new ProgressItem(ProgressDialogFlag.Finish)
				{
					Value = num,
					Label = "Koniec działania"
				});
			}
			AddEvent("Koniec działania");
		}

		public SendResult SendOnePreliminarzItem(PreliminarzItem pi)
		{
			SendResult sendResult = new SendResult();
			try
			{
				string buff = string.Empty;
				// Without a print definition, the item is sent with an empty attachment.
				if (wydruk != null)
				{
					WydrukMain wydrukMain = new WydrukMain(program);
					int dokumentId = pi.DokumentId;
					// Drukuj returns a file path, and that file is read and encoded as Base64. The
					// print definition's Wartosc is passed as text.
					buff = FileFunctions.GetBase64Doc(new FileInfo(wydrukMain.Drukuj(new WydrukFakturaParam
					{
						NrFaktury = pi.NumerFaktury,
						IdDokumentu = dokumentId.ToString()
					}, ((DaneClass)wydruk).Wartosc.ToString())));
				}
				// The output value is discarded, so success means only that no exception was
				// thrown.
				soap.Service.paymentPlanItemInsertOrUpdate(soap.GetSessionKey(), ContextApp.API_KEY, pi.PodmiotNip, pi.NumerFaktury, ExtApiTools.Date2String(pi.DataWystawienia), ExtApiTools.Date2String(pi.TerminPlatnosci), ExtApiMeltalix.Decimal2Str(pi.KwotaFakury), ExtApiMeltalix.Decimal2Str(pi.KwotaPozostalo), "", buff, out string _);
			}
			catch (Exception ex)
			{
				sendResult.IsError = true;
				sendResult.Message = ex.Message;
			}
			return sendResult;
		}

		public void RozliczFaktury(IProgress<ProgressItem> progress, IProgressOption opt)
		{
			var items = ((PreliminarzOptions)(object)opt).Items;
			AddEvent("Uruchomiono wysyłkę");
			if (items.Count == 0)
			{
				AddEvent("Brak danych do wysłania");
				return;
			}
			if (progress != null)
			{
				progress.Report(new ProgressItem(ProgressDialogFlag.Begin)
				{
					MaxValue = items.Count
				});
			}
			int num = 1;
			foreach (PreliminarzItem item in items)
			{
				SendResult sendResult = RozliczFakture(item);
				string label = string.Empty;
				if (!sendResult.IsError)
				{
					label = "Rozliczono dokument: " + item.NumerFaktury;
					if (progress != null)
					{
						progress.Report(new ProgressItem(ProgressDialogFlag.Steep)
						{
							Value = num,
							Label = label
						});
					}
					AddEvent(label);
				}
				else
				{
					label = "Błąd rozliczenia - " + item.NumerFaktury;
					if (progress != null)
					{
						progress.Report(new ProgressItem(ProgressDialogFlag.Error)
						{
							Value = num,
							Label = label
						});
					}
					AddEvent(label);
				}
				num++;
			}
			// Pauses for one second after the last item, before Finish is reported.
			Thread.Sleep(1000);
			if (progress != null)
			{
				progress.Report(new ProgressItem(ProgressDialogFlag.Finish)
				{
					Value = num,
					Label = "Koniec działania"
				});
			}
			AddEvent("Koniec działania");
		}

		public SendResult RozliczFakture(PreliminarzItem pi)
		{
			SendResult sendResult = new SendResult();
			try
			{
				string sessionKey = soap.GetSessionKey();
				soap.Service.getAccountingInvoiceStatus(sessionKey, ContextApp.API_KEY, pi.PodmiotNip, pi.NumerFaktury, out string resultCode, out string description, out string resultValue);
				// Result code "1" is treated as paid. No payment is posted and the item counts as
				// a success.
				if (resultCode == "1")
				{
					sendResult.Message = "Faktura " + pi.NumerFaktury + " jest zapłacona";
				}
				else
				{
					// DataZaplaty must have a value, otherwise Value throws and the item is
					// reported as an error. The amount sent is net plus VAT, so 100 + 23 gives
					// 123.
					soap.Service.accountingPaymentsInsertOrUpdate(sessionKey, ContextApp.API_KEY, pi.PodmiotNip, pi.NumerFaktury, pi.DataZaplaty.Value.ToString(dtFormat), ExtApiMeltalix.Decimal2Str(pi.KwotaNetto + pi.KwotaVat), string.Empty, string.Empty, out resultValue);
				}
			}
			catch (Exception ex)
			{
				sendResult.IsError = true;
				sendResult.Message = ex.Message;
			}
			return sendResult;
		}
	}
}
