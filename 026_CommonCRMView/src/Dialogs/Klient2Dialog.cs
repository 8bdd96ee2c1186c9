/*
 * Edits one contractor record in a tabbed backstage view where each tab hosts one BaseView.
 * LoadForm refreshes the record, collects the views from the tab items and gives each the record
 * and context, but loads only the first; other tabs load when first selected. On OK, only loaded
 * views are validated and saved, all inside one database transaction.
 */
using Common.CRM.View.Controls;
using Common.Enums;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraLayout;
using Meltalix.DB.Model;
using NHibernate;
using NHibernate.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Common.CRM.View.Dialogs
{
    public partial class Klient2Dialog : BaseOkCancelDialog
    {
        private readonly List<BaseView> views;
        private readonly Kontrahenci knt;

        public Klient2Dialog(Kontrahenci knt) : base("Zapisz")
        {
            this.knt = knt;

            InitializeComponent();

            views = new List<BaseView>();

            backstageViewControl1.SelectedTabIndex = 0;
        }

        protected override void LoadForm()
        {
            base.LoadForm();

            // Reloads knt from the database so the tabs start from stored values, not whatever the
            // session already held.
            Context.DbSession.Refresh(knt);

            foreach (var item in backstageViewControl1.Items)
            {
                if (item.GetType() == typeof(BackstageViewTabItem))
                {
                    // Relies on each tab's content control holding its view as its first child
                    // control; an empty control or a non-BaseView child throws here.
                    BaseView bv = (BaseView)((BackstageViewTabItem)item).ContentControl.Controls[0];
                    views.Add(bv);
                }
            }

            views.ForEach(q =>
            {
                q.Kontrahent = knt;
                q.Context = Context;
            });

            // Tab 0 is selected in the constructor, so it is loaded here; SelectedTabChanged loads
            // the others on demand.
            views[0].LoadControl();

            amlBackstageViewTabItem.Visible = Context.LicencjaOnline.AmlAccess;
            backstageViewTabItem10.Visible = Context.Vars.ZeusAccess;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();

            using (ITransaction tr = Context.DbSession.BeginTransaction())
            {
                try
                {
                    // Views whose tab was never opened stay unloaded, so they are skipped by both
                    // validation and saving.
                    List<BaseView> loaded = views.Where(a => a.IsLoaded).ToList();
                    List<BaseView> not_valid = loaded.Where(x => x.ValidateForm() == false).ToList();

                    if (not_valid.Count > 0)
                    {
                        string e = string.Join("\n", not_valid.Select(a => a.ViewName));

                        CommonDialogs.MessageBoxError("Formularz zwiera błędy w zakładkach:\n" + e + ".\nPrzejrzyj wszystkie formularze i zakładki i popraw błędy.");

                        // Returning leaves the transaction uncommitted, so nothing is saved unless
                        // every loaded view passes validation.
                        return;
                    }

                    knt.TypPodmiotu = TypPodmiotuDB.J;

                    foreach (var v in loaded)
                    {
                        v.SaveControl();
                    }

                    knt.EditUser = Context.LoginUser.Name;
                    knt.EditDate = DateTime.Now;

                    // Commit comes only after every SaveControl call; an exception from any view
                    // rolls back the changes of all tabs together.
                    tr.Commit();

                    DialogResult = DialogResult.OK;
                }
                catch (Exception e)
                {
                    tr.Rollback();
                    CommonDialogs.MessageBoxError(e);
                }
            }
        }

        private void BackstageViewControl1_SelectedTabChanged(object sender, BackstageViewItemEventArgs e)
        {
            BaseView view = (BaseView)((BackstageViewTabItem)e.Item).ContentControl.Controls[0];

            // The IsLoaded check means each view is loaded at most once, however often its tab is
            // reselected.
            if (!view.IsLoaded)
            {
                view.LoadControl();
            }
        }
    }
}
