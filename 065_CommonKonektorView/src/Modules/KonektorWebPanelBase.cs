using Common.Core.View.Views;
using Common.Konektor.Classes;
using DalreFen.DaneFaktury;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Common.Konektor.View.Modules
{
    /// <summary>
    /// Base of the panels that post the client's web invoices into the FK program: after login the
    /// invoices downloaded from the web for the client of the open company are listed, and the import
    /// button runs ImportDocukemts of the program's panel. Posted invoices show the values the FK
    /// program holds (GetWartosciFvat).
    /// </summary>
    public class KonektorWebPanelBase : BaseGridFkView
    {
        protected List<DaneWebClass> dane_import = new List<DaneWebClass>();
        protected BindingSource daneWebClassBindingSource = new BindingSource();
        private RibbonPageGroup opcjeGroup;

        public KonektorWebPanelBase()
        {
            mainView.Columns.AddRange(new GridColumn[]
            {
                new GridColumn { Caption = "Numer dokumentu", FieldName = "Faktura.NrFaktury.NrFaktury", Name = "colNrDok", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Data dokumentu", FieldName = "Faktura.Data.DataVal", Name = "colDataDok", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Data dostawy", FieldName = "Faktura.DataDostawy.DataVal", Name = "colDataDostawy", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "Kontrahent", FieldName = "Faktura.Kontrahent.Nazwa", Name = "colKontrahent", Visible = true, VisibleIndex = 3 },
                new GridColumn { Caption = "NIP", FieldName = "Faktura.Kontrahent.NIP", Name = "colNip", Visible = true, VisibleIndex = 4 },
                new GridColumn { Caption = "Netto", FieldName = "Netto", Name = "colNetto", Visible = true, VisibleIndex = 5 },
                new GridColumn { Caption = "VAT", FieldName = "VAT", Name = "colVat", Visible = true, VisibleIndex = 6 },
                new GridColumn { Caption = "Brutto", FieldName = "Brutto", Name = "colBrutto", Visible = true, VisibleIndex = 7 },
                new GridColumn { Caption = "Rejestr", FieldName = "NazwaRejestru", Name = "colRejestr", Visible = true, VisibleIndex = 8 }
            });
            mainGrid.DataSource = daneWebClassBindingSource;
            mainView.OptionsSelection.MultiSelect = true;
        }

        public override void CreateMenu(string module_name)
        {
            opcjeGroup = CreateGroup(Konektor.Langs.Konektor.Opcje);
            CreateButtonItem(Konektor.Langs.Konektor.ImportujDokumenty, opcjeGroup, 13, (s, e) => ImportDocukemts());
            base.CreateMenu(module_name);
            EnableDisableControls(true);
        }

        public override void AfterLoad()
        {
            base.AfterLoad();
            LoginClick();
        }

        protected override void EnableDisableControls(bool enable)
        {
            base.EnableDisableControls(enable);
            if (opcjeGroup != null)
                opcjeGroup.Visible = !enable;
        }

        protected virtual void ImportDocukemts()
        {
        }

        protected virtual Dictionary<string, decimal> GetWartosciFvat(int? id_dok)
        {
            return new Dictionary<string, decimal>();
        }

        /// <summary>
        /// Lists the web invoices (DaneFaktury downloaded from the web) of the client whose company
        /// the program has open.
        /// </summary>
        protected void ZalogujInit()
        {
            EnableDisableControls(false);
            var lista = new List<DaneWebClass>();
            var klient = DataLoaders.GetClient(Context.DbSession, program.Firma.NazwaProgramFK);
            if (klient != null)
            {
                foreach (var df in Context.DbSession.Query<DaneFaktury>().Where(q => q.Kontrahent.ID == klient.ID && q.PobranyzWWW).ToList())
                {
                    var faktura = Faktura.DeserializeXml(df.Xml);
                    var d = new DaneWebClass { Faktura = faktura, DaneFaktury = df, Netto = faktura.PozycjeFvat.NettoRazem, Brutto = faktura.PozycjeFvat.BruttoRazem };
                    d.VAT = d.Brutto - d.Netto;
                    if (df.PrzetworzonoPlik == true && int.TryParse(df.IdDokProgramFK, out int id))
                    {
                        var wartosci = GetWartosciFvat(id);
                        if (wartosci.TryGetValue("netto", out decimal netto) && wartosci.TryGetValue("vat", out decimal vat) && wartosci.TryGetValue("brutto", out decimal brutto))
                        {
                            d.Netto = netto;
                            d.VAT = vat;
                            d.Brutto = brutto;
                        }
                    }
                    lista.Add(d);
                }
            }
            daneWebClassBindingSource.DataSource = lista;
        }

        protected override void LogoutFk()
        {
            base.LogoutFk();
            program?.Wyloguj();
            program = null;
            daneWebClassBindingSource.Clear();
            EnableDisableControls(true);
        }
    }
}
