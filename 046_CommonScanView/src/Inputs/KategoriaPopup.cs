using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Common.Scan.View.Inputs
{
    /// <summary>
    /// The hint of the category that the online panel gave the document, with a button that adds
    /// it to the accounting program.
    /// </summary>
    public class KategoriaPopup : Component
    {
        private readonly LabelControl kategoriaLabel = new LabelControl { Dock = DockStyle.Fill };
        private string kod = string.Empty;
        private string opis = string.Empty;

        public event EventHandler KategoriaAddBtnClick;

        public KategoriaPopup()
        {
            var addButton = new SimpleButton { Text = "Dodaj kategorię", Dock = DockStyle.Bottom };
            addButton.Click += (s, e) => KategoriaAddBtnClick?.Invoke(this, e);
            KategoriaContainer.Size = new System.Drawing.Size(260, 70);
            KategoriaContainer.Controls.Add(kategoriaLabel);
            KategoriaContainer.Controls.Add(addButton);
        }

        public PopupContainerControl KategoriaContainer { get; } = new PopupContainerControl();

        public string KategoriaKod
        {
            get { return kod; }
            set { kod = value ?? string.Empty; kategoriaLabel.Text = kod + " " + opis; }
        }

        public string KategoriaOpis
        {
            get { return opis; }
            set { opis = value ?? string.Empty; kategoriaLabel.Text = kod + " " + opis; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                KategoriaContainer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
