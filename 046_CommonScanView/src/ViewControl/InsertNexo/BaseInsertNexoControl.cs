using System;
using System.Linq;
using System.Windows.Forms;
using Common.FK.Core;
using Common.Functions;
using Common.Scan.Interfaces;
using Common.Scan.View.ViewControl.InsertNexo.Controls;
using Common.UI;
using DalreFen.DaneFaktury;
using Fk.InsertNexo.Classes;

namespace Common.Scan.View.ViewControl.InsertNexo
{
    /// <summary>
    /// Entry control for InsERT nexo: hosts the details view (simple or compound) and saves the
    /// entry as a VAT register record; number, dates and contractor come from the scanned invoice.
    /// </summary>
    public class BaseInsertNexoControl : CoreView
    {
        protected IInsertNexoSzczegolyControl szczegoly;

        public BaseInsertNexoControl(FkViewParams p, bool zakupSprzedazZlozona)
            : base(p)
        {
            var view = new SprzedazProstaView(null, p, zakupSprzedazZlozona, this) { Dock = DockStyle.Fill };
            szczegoly = view;
            Controls.Add(view);
        }

        public override decimal RazemBrutto => szczegoly.RazemBrutto;

        public override DateTime OkresVat => szczegoly.OkresVat;

        public override string NumerFaktury => faktura?.NrFaktury.NrFaktury ?? string.Empty;

        public override DateTime DataFaktury => faktura?.Data.Data.StringToDate2() ?? DateTime.Now;

        public override string KontrahentNIP => faktura?.Kontrahent.NIP ?? string.Empty;

        protected Meltalix.Data.Interfaces.IKontrahentItem Kontrahent
        {
            get
            {
                var nip = Inputs.KontrahentInput.Clear(KontrahentNIP);
                return string.IsNullOrEmpty(nip) ? null : program.KontrahenciList.FirstOrDefault(k => Inputs.KontrahentInput.Clear(k.NIP) == nip);
            }
        }

        public override void LoadDataSources()
        {
            szczegoly.LoadDataSources();
        }

        public override void SetScanSource(Faktura faktura)
        {
            base.SetScanSource(faktura);
            szczegoly.SetScanSource(faktura);
            szczegoly.ChangeDataDokumentu(DataFaktury);
            var k = Kontrahent;
            if (k != null)
            {
                szczegoly.KontrahentChange(k);
            }
            szczegoly.AfterInit();
        }

        public override void AddPozycja()
        {
            szczegoly.AddPozycjaVat();
        }

        public override void DeletePozycja()
        {
            szczegoly.DeletePozycjaVat();
        }

        public override bool CheckForm()
        {
            var ok = szczegoly.ValidateData();
            if (Kontrahent == null)
            {
                CommonDialogs.MessageBoxError("Sprawdź dane kontrahenta");
                return false;
            }
            return ok;
        }

        public override bool NewDocument()
        {
            try
            {
                var rvat = new RejestrVatInsertNexoItem
                {
                    Typ = typ_rejestru,
                    NumerDokumentu = NumerFaktury,
                    DataWystawienia = DataFaktury,
                    DataDokumentu = DataFaktury,
                    Kontrahent = Kontrahent,
                    CzyZapisProsty = !szczegoly.WidokZlozony
                };
                szczegoly.CommitData(rvat);
                var creator = MainRejestrVatCreator.GetRvatCreator(program);
                if (creator.Create(rvat))
                {
                    id_wpis = rvat.ID.ToString();
                    numer_ksiegowy = rvat.NumerDokumentu;
                    return true;
                }
                CommonDialogs.MessageBoxError(creator.Error);
                return false;
            }
            catch (Exception e)
            {
                Common.Core.ErrorsLog.AddErrorLog(e);
                CommonDialogs.MessageBoxError(e);
                return false;
            }
        }

        public override void SetReadOnly()
        {
            szczegoly.SetReadOnly();
            base.SetReadOnly();
        }

        protected override void OnContextSet()
        {
            ((CoreView)szczegoly).Context = Context;
        }

        protected override Faktura NewFaktura()
        {
            var f = faktura != null ? Faktura.DeserializeXml(Faktura.SerializeObject(faktura)) : new Faktura();
            f.Items.Clear();
            f.KodyJpkVAT.Clear();
            szczegoly.NewFaktura(f);
            return f;
        }
    }
}
