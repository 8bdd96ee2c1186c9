using Common.CRM.View.Controls.PodatkiZus;
using Common.Enums;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Meltalix.DB.Model;
using System.Linq;
using System.Windows.Forms;

namespace Common.CRM.View.Controls
{
    /// <summary>
    /// The client's current tax, VAT and ZUS settings (the PodatnikParametry row marked
    /// StatusHistoryczny 1, which the statistics and the official forms read) with its partners.
    /// </summary>
    public class PodatkiZusView : BaseView
    {
        private readonly LookUpEdit statusPodatnikaEdit;
        private readonly LookUpEdit podatekZasadaEdit;
        private readonly PodatkiZusControl2 podatkiZusControl;
        private PodatnikParametry parametry;

        public System.DateTime TempDateTime { get; set; }

        public override string ViewName => "Podatki + ZUS";

        public PodatkiZusView()
        {
            var podatnik = KlientTabRows.Grupa(this, "Podatnik", 100);
            statusPodatnikaEdit = KlientTabRows.Wiersz(podatnik, "Status podatnika", KlientTabRows.Wartosci<RodzajDzialalnosci>());
            podatekZasadaEdit = KlientTabRows.Wiersz(podatnik, "Podatek dochodowy", KlientTabRows.Wartosci<PodatekDochodowy>());
            podatkiZusControl = new PodatkiZusControl2 { Dock = DockStyle.Fill };
            Controls.Add(podatkiZusControl);
            podatkiZusControl.BringToFront();
        }

        public override void LoadControl()
        {
            base.LoadControl();
            parametry = Kontrahent.AktualneParametry();
            if (parametry != null)
            {
                statusPodatnikaEdit.EditValue = parametry.StatusPodatnika.HasValue ? (object)(int)parametry.StatusPodatnika.Value : null;
                podatekZasadaEdit.EditValue = parametry.PodatekZasada.HasValue ? (object)(int)parametry.PodatekZasada.Value : null;
                // The control reads the VAT rule as a value, which a row saved by it always has.
                if (parametry.VatZasada.HasValue)
                {
                    podatkiZusControl.LoadDB(parametry, Context.DbSession);
                }
            }
            podatkiZusControl.ReadOnly(false);
        }

        public override void SaveControl()
        {
            if (parametry == null)
            {
                parametry = new PodatnikParametry { Kontrahent = Kontrahent, StatusHistoryczny = 1 };
                Kontrahent.PodatnikParametry.Add(parametry);
            }
            parametry.StatusPodatnika = KlientTabRows.Wartosc<RodzajDzialalnosci>(statusPodatnikaEdit);
            parametry.PodatekZasada = KlientTabRows.Wartosc<PodatekDochodowy>(podatekZasadaEdit);

            // The partners whose tab was closed are removed; those on the tabs are saved by the
            // control and linked to this row.
            var naZakladkach = podatkiZusControl.TabControlWspolnicy.TabPages.Cast<XtraTabPage>()
                .Select(a => a.Controls[0].Tag as PodatnikWspolnicy).Where(a => a != null).ToList();
            foreach (var usuniety in parametry.PodatnikWspolnicy.Where(a => !naZakladkach.Contains(a)).ToList())
            {
                parametry.PodatnikWspolnicy.Remove(usuniety);
                Context.DbSession.Delete(usuniety);
            }
            parametry.PodatnikWspolnicy.Clear();
            podatkiZusControl.SaveDB(parametry, Context.DbSession);
            foreach (var wspolnik in parametry.PodatnikWspolnicy)
            {
                wspolnik.PodatnikParametry = parametry;
            }
            // A partner added now is on its tab as a new row: the next save updates that row.
            var wspolnicy = parametry.PodatnikWspolnicy.ToList();
            var strony = podatkiZusControl.TabControlWspolnicy.TabPages.Cast<XtraTabPage>().ToList();
            for (int i = 0; i < strony.Count && i < wspolnicy.Count; i++)
            {
                strony[i].Controls[0].Tag = wspolnicy[i];
            }
        }
    }
}
