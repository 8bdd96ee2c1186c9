using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common.Enums;
using DevExpress.XtraEditors;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;

namespace Common.Scan.View.Inputs
{
    /// <summary>
    /// The contractor's bank entries not yet settled (found by its bank account), ticked to be
    /// settled with the invoice.
    /// </summary>
    public class ZapisyKBInput : XtraUserControl
    {
        private readonly DataGridView zapisyGrid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, RowHeadersVisible = false };
        private IProgramFKClass program;

        public ZapisyKBInput()
        {
            zapisyGrid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = nameof(ZapisKBItem.Rozlicz), HeaderText = "", Width = 30 });
            zapisyGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(ZapisKBItem.Data), HeaderText = "Data", ReadOnly = true });
            zapisyGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(ZapisKBItem.Numer), HeaderText = "Numer", ReadOnly = true });
            zapisyGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(ZapisKBItem.Kwota), HeaderText = "Kwota", ReadOnly = true });
            zapisyGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(ZapisKBItem.Opis), HeaderText = "Opis", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            Controls.Add(zapisyGrid);
        }

        public ContextApp Context { get; set; }

        public bool ReadOnly
        {
            get { return zapisyGrid.ReadOnly; }
            set { zapisyGrid.ReadOnly = value; }
        }

        public List<ZapisKBItem> Zapisy { get; private set; } = new List<ZapisKBItem>();

        public void Init(IProgramFKClass program)
        {
            this.program = program;
        }

        public void SetSource(string rachunek, TypRejestru typ)
        {
            Zapisy = string.IsNullOrEmpty(rachunek) || program == null ? new List<ZapisKBItem>() : program.GetZapisyKBNierozl(rachunek, typ);
            zapisyGrid.DataSource = Zapisy;
        }
    }
}
