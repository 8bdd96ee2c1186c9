using System;
using System.Windows.Forms;
using BIRService;
using BIRService.Models;
using Common.ApiServices;
using Common.ApiServices.ViesItems;
using Common.UI;
using Common.UI.Dialogs;
using DalreFen.DaneFaktury;
using DevExpress.XtraEditors;
using Meltalix.Data.Interfaces;

namespace Meltalix.FK.View.Dialogs
{
    /// <summary>
    /// Base of the dialogs that add a contractor to the accounting program: the NIP's data is fetched from GUS or
    /// checked in VIES by the buttons beside OK, the derived dialog fills its views from them and sets Kontrahent
    /// once its creator has added the contractor.
    /// </summary>
    public abstract class KontrahentBaseDialog : BaseOkCancelDialog
    {
        protected IProgramFKClass program;
        private readonly BIRSearchService gus;
        private readonly SimpleButton gusButton;
        private readonly SimpleButton viesButton;

        public IKontrahentItem Kontrahent { get; protected set; }

        public abstract string NIP { get; }

        public abstract string IsoCode { get; }

        protected KontrahentBaseDialog(IProgramFKClass program, BIRSearchService gus)
        {
            this.program = program;
            this.gus = gus;
            gusButton = new SimpleButton { Name = "gusButton", Text = "Pobierz z GUS", Location = new System.Drawing.Point(12, 10), Size = new System.Drawing.Size(120, 30) };
            viesButton = new SimpleButton { Name = "viesButton", Text = "Sprawdź VIES", Location = new System.Drawing.Point(140, 10), Size = new System.Drawing.Size(120, 30) };
            gusButton.Click += GusButton_Click;
            viesButton.Click += ViesButton_Click;
            buttonsPanel.Controls.Add(gusButton);
            buttonsPanel.Controls.Add(viesButton);
        }

        public virtual void SetDefault(Kontrahent item)
        {
        }

        protected virtual void GetFromGUSOK(DanePodmiotu pd)
        {
        }

        protected virtual void ViesCheckOk(ViesItem item)
        {
        }

        private void GusButton_Click(object sender, EventArgs e)
        {
            try
            {
                var pd = gus.GetCompanyDataByNipId(NIP);
                if (pd == null || pd.IsError)
                {
                    CommonDialogs.MessageBoxInfo("Nie znaleziono podmiotu o numerze NIP " + NIP);
                    return;
                }
                GetFromGUSOK(pd);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void ViesButton_Click(object sender, EventArgs e)
        {
            try
            {
                var result = new ViesApi().CheckVatNumber(NIP, IsoCode);
                if (result.ErrorWrappers?.Count > 0)
                {
                    string error;
                    throw new Exception(ViesApi.ErrorList.TryGetValue(result.ErrorWrappers[0].Error, out error) ? error : result.ErrorWrappers[0].Error);
                }
                if (!result.Valid)
                {
                    CommonDialogs.MessageBoxInfo("Numer VAT " + IsoCode + NIP + " nie jest aktywny w VIES");
                    return;
                }
                ViesCheckOk(new ViesItem(result.Valid, result.Name, result.Address));
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
