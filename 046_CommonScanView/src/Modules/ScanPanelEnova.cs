/*
 * Lets the scan panel log in to enova and fill scan data from a VAT register entry: LoginFK stores
 * the connected program, which LoadDocumentByID then uses to look up the entry by ID.
 */
using System.Windows.Forms;
using Common.Enova.Dialogs;
using Fk.Enova;
using Fk.Enova.Classes;
using Meltalix.Data.ProgramFkItems;

namespace Common.Scan.View.Modules
{
	public partial class ScanPanelEnova : ScanPanelBase
	{
		private EnovaClass enova;

		protected override void LoginFK()
		{
			base.LoginFK();
			LoginEnovaDialog dialog = new LoginEnovaDialog { Context = Context };
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				// Set only when the dialog returns OK, so LoadDocumentByID depends on a successful
				// login first.
				enova = (EnovaClass)dialog.Program;
				InitLoginParameters(dialog.DialogItemResult);
				LoginFkSuccess();
			}
		}

		protected override void LoadDocumentByID(ScanDataClass data, string id)
		{
			try
			{
				RejestrVatEnovaItem rejestr = enova.GetRVatByID<RejestrVatEnovaItem>(id);
				if (rejestr == null)
				{
					// A missing entry leaves data unchanged.
					return;
				}
				data.DataWplywu = rejestr.DataOperacji;
				data.NumerDokumentu = rejestr.NumerDokumentu;
				data.ID_Wpis = rejestr.ID;
				data.Netto = rejestr.RazemNetto;
				data.Vat = rejestr.RazemVat;
				data.Brutto = rejestr.RazemBrutto;
			}
			catch
			{
			}
		}
	}
}
