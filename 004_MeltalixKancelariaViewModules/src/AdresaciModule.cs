/*
 * Shows a grid of contacts and lets the user add, edit and delete them through ribbon buttons, a
 * double-click and a context menu. LoadData builds the controller on the context's database
 * session and binds the loaded contacts to the grid's binding source. Add appends the dialog's
 * contact to the binding source, edit refreshes the grid after the dialog returns OK, and delete
 * goes through a shared helper.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common.Core.View;
using Common.UI;
using Meltalix.Business;
using Meltalix.DB.Model;
using Common.Core.View.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Meltalix.Kancelaria.View.Dialogs;
using Common.Enums;
using Common.Functions;
using Meltalix.Kancelaria.Controllers;
using Meltalix.Lang;
using DevExpress.Utils.Menu;

namespace Meltalix.Kancelaria.View.Modules
{
	public partial class AdresaciModule : BaseGridModuleView
	{
		private AdresaciController controller;
		protected RibbonPageGroup czynnosci_page_group;

		public AdresaciModule()
		{
			InitializeComponent();
			ShowFilterPanel(false);
		}

        protected override void LoadData()
		{
			base.LoadData();
			// The controller is recreated on each LoadData call, so it always uses the current
			// Context.DbSession.
			controller = new AdresaciController(Context.DbSession);
			kontaktBindingSource.DataSource = controller.LoadAdresaci(); 
		}

		 
		#region Menu
		public override void CreateMenu(string module_name)
		{
			czynnosci_page_group = CreateGroup("Czynności");
			CreateButtonItem("Dodaj", czynnosci_page_group, 26, Add_ItemClick, false);
			CreateButtonItem("Edytuj", czynnosci_page_group, 27, Edit_ItemClick, false);
			CreateButtonItem("Usuń", czynnosci_page_group, 28, Delete_ItemClick, false);

			base.CreateMenu(module_name);
		}

		private void Add_ItemClick(object sender, ItemClickEventArgs e)
		{
			AddItem();
		}

		private void Edit_ItemClick(object sender, ItemClickEventArgs e)
		{
			EditItem();
		}

		private void Delete_ItemClick(object sender, ItemClickEventArgs e)
		{
			DeleteItem();
		}

		protected void AddItem()
		{
			AdresatDialog dialog = new AdresatDialog(null) { Context = Context };

			// Only on OK is the dialog's contact appended, so cancelling leaves the grid
			// unchanged.
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				kontaktBindingSource.Add(dialog.Kontakt);
			}
		}

		protected void EditItem()
		{
			// The as cast yields null when no Kontakt row is focused, and then an info message is
			// shown instead of the dialog.
			Kontakt focusedRow = mainView.GetFocusedRow() as Kontakt;

			if (focusedRow == null)
			{
				CommonDialogs.MessageBoxInfo(MainLang.SelectRecipientEdit);
				return;
			}

			AdresatDialog dialog = new AdresatDialog(focusedRow) { Context = Context };
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				// Refreshes rather than rebinding, so the grid redraws the same bound objects with
				// their current values.
				mainGrid.RefreshDataSource();
			}
		}

		protected void DeleteItem()
		{
			CRUDHelper.DeleteItemByType<Kontakt>(kontaktBindingSource, Context.DbSession, mainView);
		}
		#endregion

		#region Main View
		private void MainView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			// Negative row handles, such as the auto filter row, are skipped, so only data cells
			// have the enum value replaced by its description text.
			if (e.Column == colTypPodmiotu && e.RowHandle > -1)
			{
				e.DisplayText = Tools.DescriptionAttr<TypPodmiotu>((TypPodmiotu)e.CellValue);
			}
		}

		private void MainView_RowClick(object sender, RowClickEventArgs e)
		{
			// Only a left-button double-click opens editing.
			if (e.Button == MouseButtons.Left && e.Clicks == 2)
			{
				EditItem();
			}
		}

		protected override void ShowMenu(PopupMenuShowingEventArgs e, int rowHandle)
		{
			base.ShowMenu(e, rowHandle);

			for (int i = 0; i < menu_items.Count; i++)
			{
				e.Menu.Items.Add(menu_items[i]);
			}
		}

		protected override void CreateMenuItems()
		{
			base.CreateMenuItems();

			DXMenuItem edit = new DXMenuItem("Edytuj", Edit_Click);

			// Assigns a new list, so whatever menu_items held after base.CreateMenuItems is
			// replaced by the single edit item.
			menu_items = new List<DXMenuItem>
			{
				edit
			};
		}

		private void Edit_Click(object sender, EventArgs e)
		{
			EditItem();
		}
		#endregion
	}
}
