using System;
using System.Drawing;
using Meltalix.DB;

namespace Common.Scan.View.Modules
{
    public partial class ScanPanelBase
    {
        /// <summary>
        /// The office's client whose company the FK program has open now (after a change of
        /// company); throws when the office has no such client.
        /// </summary>
        private void GetKlinet()
        {
            loginKnt = DataLoaders.GetClient(Context.DbSession, program.Firma.NazwaProgramFK)
                ?? throw new Exception("Brak klienta biura dla firmy " + program.Firma.NazwaProgramFK);
        }

        /// <summary>
        /// A warning about the module's mode shown in the status bar.
        /// </summary>
        private void ShowInfoLabel(string text)
        {
            loginStatuaLabel.Caption = text + "   " + loginStatuaLabel.Caption;
            loginStatuaLabel.ItemAppearance.Normal.ForeColor = Color.Red;
        }
    }
}
