using Common.Functions;
using Common.Functions.Web;
using DevExpress.XtraEditors;
using Meltalix.Data.Items;

namespace Common.CRM.View.Controls
{
    /// <summary>
    /// The defaults for contractors created in the client's company of the accounting program: the
    /// income and expense accounts for Polish and for EU contractors (KntSettingJSON).
    /// </summary>
    public class KntSettingsView : BaseView
    {
        private readonly TextEdit kontoPrzychodPLEdit;
        private readonly TextEdit kontoRozchodPLEdit;
        private readonly TextEdit kontoPrzychodEUEdit;
        private readonly TextEdit kontoRozchodEUEdit;

        public override string ViewName => "Ustawienia";

        public KntSettingsView()
        {
            var pl = KlientTabRows.Grupa(this, "Kontrahenci krajowi - konta domyślne", 100);
            kontoPrzychodPLEdit = KlientTabRows.Wiersz(pl, "Konto przychodu", new TextEdit());
            kontoRozchodPLEdit = KlientTabRows.Wiersz(pl, "Konto rozchodu", new TextEdit());
            var eu = KlientTabRows.Grupa(this, "Kontrahenci z UE - konta domyślne", 100);
            kontoPrzychodEUEdit = KlientTabRows.Wiersz(eu, "Konto przychodu", new TextEdit());
            kontoRozchodEUEdit = KlientTabRows.Wiersz(eu, "Konto rozchodu", new TextEdit());
        }

        public override void LoadControl()
        {
            base.LoadControl();
            var ustawienia = Kontrahent.KntSettingJSON.JsonToObject<KntDefaultConfigItem>(true);
            kontoPrzychodPLEdit.Text = ustawienia.KontoPL.KontoPrzychod;
            kontoRozchodPLEdit.Text = ustawienia.KontoPL.KontoRozchod;
            kontoPrzychodEUEdit.Text = ustawienia.KontoEU.KontoPrzychod;
            kontoRozchodEUEdit.Text = ustawienia.KontoEU.KontoRozchod;
        }

        public override void SaveControl()
        {
            var ustawienia = new KntDefaultConfigItem();
            ustawienia.KontoPL.KontoPrzychod = kontoPrzychodPLEdit.Text.Trim();
            ustawienia.KontoPL.KontoRozchod = kontoRozchodPLEdit.Text.Trim();
            ustawienia.KontoEU.KontoPrzychod = kontoPrzychodEUEdit.Text.Trim();
            ustawienia.KontoEU.KontoRozchod = kontoRozchodEUEdit.Text.Trim();
            Kontrahent.KntSettingJSON = Serialization.JsonObjectToString(ustawienia);
            Context.DbSession.Update(Kontrahent);
        }
    }
}
