using Common.CRM.View.Dialogs;
using Meltalix.DB.Model;
using NHibernate.Linq;
using System.Collections.Generic;
using System.Linq;

namespace Common.CRM.View.Controls
{
    /// <summary>
    /// The entities related to the client (transfer pricing): those the JPK analyser recorded and
    /// those entered here, which its related-parties check reports on the client's purchases.
    /// </summary>
    public class PodmiotyPowiazaneControl : BaseView
    {
        private readonly KlientLista<PodmiotPowiazany> podmioty;

        public override string ViewName => "Podmioty powiązane";

        public PodmiotyPowiazaneControl()
        {
            var grupa = KlientTabRows.Grupa(this, "Podmioty powiązane", 0);
            podmioty = new KlientLista<PodmiotPowiazany>(this, grupa, true, LoadPodmioty,
                podmiot => new PodmiotPowiazanyDialog(podmiot, Kontrahent) { Context = Context },
                podmiot => "Czy na pewno chcesz usunąć podmiot powiązany " + podmiot.Nazwa + "?",
                "Nazwa", "Nazwa", "NIP", "NIP", "DataUtworzenia", "Data dodania");
        }

        public override void LoadControl()
        {
            base.LoadControl();
            podmioty.Load();
        }

        private List<PodmiotPowiazany> LoadPodmioty()
        {
            return Context.DbSession.Query<PodmiotPowiazany>()
                .Where(a => a.Klient.ID == Kontrahent.ID)
                .OrderBy(a => a.Nazwa).ToList();
        }
    }
}
