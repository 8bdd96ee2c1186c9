using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BIRService;
using BIRService.Models;
using Common.FK.Core;
using Common.Scan.Events;
using Common.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;

namespace Common.Scan.View.Inputs
{
    /// <summary>
    /// Picks the invoice's contractor from the accounting program's list (by code, name or NIP)
    /// and adds a new one to the program, with its data read from GUS by NIP.
    /// </summary>
    public class KontrahentInput : XtraUserControl
    {
        private readonly LookUpEdit kontrahentEdit = new LookUpEdit { Dock = DockStyle.Fill };
        private List<IKontrahentItem> source = new List<IKontrahentItem>();
        private IProgramFKClass program;
        private BIRSearchService gus;

        public event KontrahentChangeDelegate KontrahentChangeEventHandler;
        public event KontrahentCreateDelegate KontrahentCreateEventHandler;

        public KontrahentInput()
        {
            Height = 24;
            kontrahentEdit.Properties.DisplayMember = nameof(IKontrahentItem.Akronim);
            kontrahentEdit.Properties.ValueMember = nameof(IKontrahentItem.ID);
            kontrahentEdit.Properties.NullText = string.Empty;
            kontrahentEdit.Properties.Columns.Add(new LookUpColumnInfo(nameof(IKontrahentItem.Akronim), "Kod"));
            kontrahentEdit.Properties.Columns.Add(new LookUpColumnInfo(nameof(IKontrahentItem.Nazwa), "Nazwa"));
            kontrahentEdit.Properties.Columns.Add(new LookUpColumnInfo(nameof(IKontrahentItem.NIP), "NIP"));
            kontrahentEdit.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Plus));
            kontrahentEdit.ButtonClick += KontrahentEdit_ButtonClick;
            kontrahentEdit.EditValueChanged += (s, e) => KontrahentChangeEventHandler?.Invoke(new KontrahentChangeEvent(SelectedKnt));
            Controls.Add(kontrahentEdit);
        }

        public ContextApp Context { get; set; }

        public IKontrahentItem SelectedKnt => kontrahentEdit.GetSelectedDataRow() as IKontrahentItem;

        /// <summary>
        /// The code or NIP typed into the field; an empty text clears the choice.
        /// </summary>
        public string KontrahentKodNip
        {
            get { return kontrahentEdit.Text; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    kontrahentEdit.EditValue = null;
                }
                else if (!SetSelectedKontahentByKod(value))
                {
                    SetSelectedKontahentByNip(value);
                }
            }
        }

        public void Init(IProgramFKClass program, BIRSearchService gus)
        {
            this.program = program;
            this.gus = gus;
        }

        public void SetKontrahentSource(List<IKontrahentItem> list)
        {
            source = list ?? new List<IKontrahentItem>();
            kontrahentEdit.Properties.DataSource = source;
            kontrahentEdit.Properties.ForceInitialize();
        }

        public void AddKontrahent(IKontrahentItem k)
        {
            if (!source.Contains(k))
            {
                source.Add(k);
            }
            kontrahentEdit.Properties.DataSource = source.ToList();
        }

        public void SetSelectedKontahent(int id)
        {
            kontrahentEdit.EditValue = source.Any(a => a.ID == id) ? (object)id : null;
        }

        public bool SetSelectedKontahentByNip(string nip)
        {
            string n = Clear(nip);
            var k = string.IsNullOrEmpty(n) ? null : source.FirstOrDefault(a => Clear(a.NIP) == n);
            if (k != null)
            {
                kontrahentEdit.EditValue = k.ID;
            }
            return k != null;
        }

        public bool SetSelectedKontahentByKod(string kod)
        {
            var k = string.IsNullOrEmpty(kod) ? null : source.FirstOrDefault(a => string.Equals(a.Akronim, kod, StringComparison.OrdinalIgnoreCase));
            if (k != null)
            {
                kontrahentEdit.EditValue = k.ID;
            }
            return k != null;
        }

        public void SetStartFocus()
        {
            kontrahentEdit.Focus();
        }

        public void ReadOnly()
        {
            kontrahentEdit.Properties.ReadOnly = true;
            kontrahentEdit.Properties.Buttons.Cast<EditorButton>().ToList().ForEach(b => b.Enabled = false);
        }

        public void CreateKontrahent()
        {
            CreateKontrahent(null);
        }

        /// <summary>
        /// Asks for the new contractor's NIP (the scanned one when given), reads its name and
        /// address from GUS and adds it to the accounting program; the new one becomes the choice.
        /// </summary>
        public void CreateKontrahent(DalreFen.DaneFaktury.Kontrahent knt)
        {
            string nip = PodajNip(knt?.NIP ?? string.Empty);
            if (string.IsNullOrEmpty(nip))
            {
                return;
            }
            try
            {
                // The contractor item of the program's own kind, the one its creator takes.
                var item = (KontrahentItem)program.NewKontrahent();
                item.NIP = Clear(nip);
                item.Akronim = !string.IsNullOrEmpty(knt?.Kod) ? knt.Kod : Clear(nip);
                DanePodmiotu dane = gus?.GetCompanyDataByNipId(item.NIP);
                if (dane != null && !dane.IsError)
                {
                    item.UstawNazwe(dane.Nazwa);
                    item.Miejscowosc = dane.Miejscowosc;
                    item.Gmina = dane.Gmina;
                    item.Powiat = dane.Powiat;
                    item.Ulica = dane.Dane.Ulica;
                    item.NrDomu = dane.Dane.NrDomu;
                    item.NrLokalu = dane.Dane.NrLokalu;
                    item.KodPocztowy = dane.Dane.KodPocztowyKreska;
                    item.Poczta = dane.Dane.Poczta;
                }
                else
                {
                    item.UstawNazwe(knt?.Nazwa ?? item.NIP);
                }

                var creator = program.GetPodmiotCreator();
                if (!creator.Create(item))
                {
                    throw new Exception(creator.Error);
                }
                // A creator that keeps no IdFk (enova's) returns the new contractor's id.
                item.ID = Convert.ToInt32(string.IsNullOrEmpty(creator.IdFk) ? creator.ReturnObject : creator.IdFk);
                AddKontrahent(item);
                SetSelectedKontahent(item.ID);
                KontrahentCreateEventHandler?.Invoke(new KontrahentCreateEvent(true, item));
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void KontrahentEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                CreateKontrahent();
            }
        }

        private string PodajNip(string nip)
        {
            using (var form = new XtraForm { Text = "Nowy kontrahent", Width = 320, Height = 130, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                var nipEdit = new TextEdit { Text = nip, Left = 10, Top = 12, Width = 285 };
                var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Left = 135, Top = 48 };
                var cancel = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel, Left = 215, Top = 48 };
                form.Controls.AddRange(new Control[] { nipEdit, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog(this) == DialogResult.OK ? nipEdit.Text : null;
            }
        }

        internal static string Clear(string nip)
        {
            return (nip ?? string.Empty).Replace("-", "").Replace(" ", "").Trim();
        }
    }
}
