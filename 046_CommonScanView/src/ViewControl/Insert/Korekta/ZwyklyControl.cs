using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Common.Scan.View.ViewControl.Insert.Korekta
{
    /// <summary>
    /// The ordinary correction of VAT for an unpaid invoice: its payment term (the document's,
    /// followed as it changes), the date of payment and the term of the correction.
    /// </summary>
    public class ZwyklyControl : XtraUserControl
    {
        private readonly DateEdit terminPlatnosciEdit = new DateEdit { Location = new Point(170, 4), Width = 130 };
        private readonly DateEdit dataZaplatyEdit = new DateEdit { Location = new Point(170, 32), Width = 130 };
        private readonly DateEdit terminKorektyEdit = new DateEdit { Location = new Point(170, 60), Width = 130 };

        public ZwyklyControl(DateEdit terminEdit)
        {
            Height = 90;
            Controls.Add(new Label { Text = "Termin płatności", Location = new Point(4, 7), AutoSize = true });
            Controls.Add(terminPlatnosciEdit);
            Controls.Add(new Label { Text = "Data zapłaty", Location = new Point(4, 35), AutoSize = true });
            Controls.Add(dataZaplatyEdit);
            Controls.Add(new Label { Text = "Termin korekty VAT", Location = new Point(4, 63), AutoSize = true });
            Controls.Add(terminKorektyEdit);
            terminPlatnosciEdit.DateTime = terminEdit.DateTime;
            terminPlatnosciEdit.Properties.ReadOnly = true;
        }

        public DateTime TerminPlatnosci
        {
            get { return terminPlatnosciEdit.DateTime; }
            set { terminPlatnosciEdit.DateTime = value; }
        }

        public DateTime? DataZaplaty
        {
            get { return dataZaplatyEdit.EditValue == null ? (DateTime?)null : dataZaplatyEdit.DateTime; }
            set { dataZaplatyEdit.EditValue = value; }
        }

        public DateTime? TerminKorektyVat
        {
            get { return terminKorektyEdit.EditValue == null ? (DateTime?)null : terminKorektyEdit.DateTime; }
            set { terminKorektyEdit.EditValue = value; }
        }

        public void SetReadOnly()
        {
            dataZaplatyEdit.Properties.ReadOnly = true;
            terminKorektyEdit.Properties.ReadOnly = true;
        }
    }
}
