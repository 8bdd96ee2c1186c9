using Common.Functions;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Meltalix.DB;
using Meltalix.DB.Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Core.View.Dialogs
{
    /// <summary>
    /// Adds a schedule of the given type (harmonogram null) or edits the given one in place; the
    /// schedule is saved when the dialog closes with OK.
    /// </summary>
    public class HarmonogramConfigDialog : BaseOkCancelDialog
    {
        private readonly TypHarmonogramu typHarmonogramu;
        private Harmonogram harmonogram;
        private LabelControl nazwaLabel;
        private TextEdit nazwaEdit;
        private LabelControl freqLabel;
        private LookUpEdit freqEdit;
        private LabelControl dayLabel;
        private SpinEdit dayOfMonthEdit;
        private CheckEdit importToFkCheck;

        public Harmonogram Harmonogram
        {
            get { return harmonogram; }
        }

        public HarmonogramConfigDialog(TypHarmonogramu typHarmonogramu, Harmonogram harmonogram) : base("Zapisz")
        {
            this.typHarmonogramu = typHarmonogramu;
            this.harmonogram = harmonogram;
            InitializeComponent();
            freqEdit.Properties.DataSource = Tools.EnumToList<HarmonogramFreq>();
            freqEdit.Properties.ForceInitialize();
            Text = harmonogram == null ? "Nowy harmonogram" : "Harmonogram " + harmonogram.Nazwa;
            if (harmonogram != null)
            {
                nazwaEdit.Text = harmonogram.Nazwa;
                freqEdit.EditValue = (int)harmonogram.HarmonogramFreq;
                dayOfMonthEdit.Value = harmonogram.DayOfMonth ?? 1;
                importToFkCheck.Checked = harmonogram.ImportToFk;
            }
            else
            {
                freqEdit.EditValue = (int)HarmonogramFreq.Daily;
            }
            SetDayEnabled();
        }

        /// <summary>
        /// The day of the month counts only for HarmonogramFreq.CurrnetDay.
        /// </summary>
        private void SetDayEnabled()
        {
            dayOfMonthEdit.Enabled = freqEdit.EditValue != null && (int)freqEdit.EditValue == (int)HarmonogramFreq.CurrnetDay;
        }

        private void FreqEdit_EditValueChanged(object sender, EventArgs e)
        {
            SetDayEnabled();
        }

        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            if (string.IsNullOrEmpty(nazwaEdit.Text))
            {
                m_ErrorProvider.SetError(nazwaEdit, "Wpisz nazwę harmonogramu");
            }
            if (freqEdit.EditValue == null)
            {
                m_ErrorProvider.SetError(freqEdit, "Wybierz częstotliwość");
            }
            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            try
            {
                using (var tran = Context.DbSession.BeginTransaction())
                {
                    if (harmonogram == null)
                    {
                        harmonogram = new Harmonogram { TypHarmonogramu = typHarmonogramu };
                    }
                    harmonogram.Nazwa = nazwaEdit.Text;
                    harmonogram.HarmonogramFreq = (HarmonogramFreq)(int)freqEdit.EditValue;
                    harmonogram.DayOfMonth = harmonogram.HarmonogramFreq == HarmonogramFreq.CurrnetDay ? (int?)Convert.ToInt32(dayOfMonthEdit.Value) : null;
                    harmonogram.ImportToFk = importToFkCheck.Checked;
                    Context.DbSession.SaveOrUpdate(harmonogram);
                    tran.Commit();
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void InitializeComponent()
        {
            nazwaLabel = new LabelControl();
            nazwaEdit = new TextEdit();
            freqLabel = new LabelControl();
            freqEdit = new LookUpEdit();
            dayLabel = new LabelControl();
            dayOfMonthEdit = new SpinEdit();
            importToFkCheck = new CheckEdit();
            ((ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((ISupportInitialize)m_ErrorProvider).BeginInit();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)nazwaEdit.Properties).BeginInit();
            ((ISupportInitialize)freqEdit.Properties).BeginInit();
            ((ISupportInitialize)dayOfMonthEdit.Properties).BeginInit();
            ((ISupportInitialize)importToFkCheck.Properties).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(nazwaLabel);
            mainPanel.Controls.Add(nazwaEdit);
            mainPanel.Controls.Add(freqLabel);
            mainPanel.Controls.Add(freqEdit);
            mainPanel.Controls.Add(dayLabel);
            mainPanel.Controls.Add(dayOfMonthEdit);
            mainPanel.Controls.Add(importToFkCheck);
            mainPanel.Size = new Size(460, 180);
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new Size(460, 48);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // nazwaLabel
            // 
            nazwaLabel.Location = new Point(12, 16);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Text = "Nazwa:";
            // 
            // nazwaEdit
            // 
            nazwaEdit.Location = new Point(150, 12);
            nazwaEdit.Name = "nazwaEdit";
            nazwaEdit.Size = new Size(290, 28);
            nazwaEdit.TabIndex = 0;
            // 
            // freqLabel
            // 
            freqLabel.Location = new Point(12, 54);
            freqLabel.Name = "freqLabel";
            freqLabel.Text = "Częstotliwość:";
            // 
            // freqEdit
            // 
            freqEdit.Location = new Point(150, 50);
            freqEdit.Name = "freqEdit";
            freqEdit.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Value", "Częstotliwość") });
            freqEdit.Properties.DisplayMember = "Value";
            freqEdit.Properties.NullText = "";
            freqEdit.Properties.ShowHeader = false;
            freqEdit.Properties.ValueMember = "Id";
            freqEdit.Size = new Size(290, 28);
            freqEdit.TabIndex = 1;
            freqEdit.EditValueChanged += FreqEdit_EditValueChanged;
            // 
            // dayLabel
            // 
            dayLabel.Location = new Point(12, 92);
            dayLabel.Name = "dayLabel";
            dayLabel.Text = "Dzień miesiąca:";
            // 
            // dayOfMonthEdit
            // 
            dayOfMonthEdit.EditValue = 1m;
            dayOfMonthEdit.Location = new Point(150, 88);
            dayOfMonthEdit.Name = "dayOfMonthEdit";
            dayOfMonthEdit.Properties.MaxValue = new decimal(new int[] { 31, 0, 0, 0 });
            dayOfMonthEdit.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            dayOfMonthEdit.Size = new Size(100, 28);
            dayOfMonthEdit.TabIndex = 2;
            // 
            // importToFkCheck
            // 
            importToFkCheck.Location = new Point(150, 126);
            importToFkCheck.Name = "importToFkCheck";
            importToFkCheck.Properties.Caption = "Importuj do programu FK";
            importToFkCheck.Size = new Size(290, 24);
            importToFkCheck.TabIndex = 3;
            // 
            // HarmonogramConfigDialog
            // 
            ClientSize = new Size(460, 278);
            Name = "HarmonogramConfigDialog";
            ((ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((ISupportInitialize)m_ErrorProvider).EndInit();
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)nazwaEdit.Properties).EndInit();
            ((ISupportInitialize)freqEdit.Properties).EndInit();
            ((ISupportInitialize)dayOfMonthEdit.Properties).EndInit();
            ((ISupportInitialize)importToFkCheck.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
