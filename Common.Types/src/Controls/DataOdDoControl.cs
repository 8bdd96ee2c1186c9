using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Common.Types
{
    /// <summary>
    /// A period given by its first and last day ("od" - "do"); ZakresDat reads and sets both as a DateRange.
    /// </summary>
    public class DataOdDoControl : XtraUserControl
    {
        private readonly DateEdit dataOdEdit;
        private readonly DateEdit dataDoEdit;

        public DataOdDoControl()
        {
            dataOdEdit = new DateEdit { Dock = DockStyle.Fill, Name = "dataOdEdit" };
            dataDoEdit = new DateEdit { Dock = DockStyle.Fill, Name = "dataDoEdit" };
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 1 };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            table.Controls.Add(new Label { Text = "Od:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            table.Controls.Add(dataOdEdit, 1, 0);
            table.Controls.Add(new Label { Text = "Do:", AutoSize = true, Anchor = AnchorStyles.Left }, 2, 0);
            table.Controls.Add(dataDoEdit, 3, 0);
            Controls.Add(table);
        }

        /// <summary>
        /// The first day; DateTime.MinValue (also when set) stands for no date.
        /// </summary>
        public DateTime DataOd
        {
            get { return dataOdEdit.DateTime; }
            set { dataOdEdit.EditValue = value == DateTime.MinValue ? null : (object)value; }
        }

        /// <summary>
        /// The last day; DateTime.MinValue (also when set) stands for no date.
        /// </summary>
        public DateTime DataDo
        {
            get { return dataDoEdit.DateTime; }
            set { dataDoEdit.EditValue = value == DateTime.MinValue ? null : (object)value; }
        }

        /// <summary>
        /// The last day, null when there is none.
        /// </summary>
        public DateTime? DataDo2
        {
            get { return dataDoEdit.EditValue == null ? (DateTime?)null : DataDo; }
            set { DataDo = value ?? DateTime.MinValue; }
        }

        public DateRange ZakresDat
        {
            get { return new DateRange(DataOd, DataDo); }
            set
            {
                DataOd = value.Start;
                DataDo = value.End;
            }
        }

        public bool ReadOnly
        {
            get { return dataOdEdit.ReadOnly; }
            set
            {
                dataOdEdit.ReadOnly = value;
                dataDoEdit.ReadOnly = value;
            }
        }
    }
}
