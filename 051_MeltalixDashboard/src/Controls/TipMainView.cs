using DevExpress.XtraEditors;
using Meltalix.Business.ExternalApi;
using Meltalix.Dashboard.Items;
using Meltalix.DB.Model;
using NHibernate;
using System;
using System.Windows.Forms;

namespace Meltalix.Dashboard.Controls
{
    /// <summary>
    /// One hint about the program, a different one each day.
    /// </summary>
    public class TipMainView : XtraUserControl, IDashboardItem
    {
        private static readonly string[] wskazowki =
        {
            "Przesyłki dodane w module Korespondencja można nadać przez E-nadawcę i wydrukować na kopertach C4, C5, C6 i DL.",
            "W preliminarzu płatności zaznacz faktury jednego klienta i z menu podręcznego wyślij mu przypomnienie e-mailem lub SMS-em.",
            "Widok panelu startowego zapisuje się dla każdego użytkownika: zamknięty widżet przywrócisz z menu \"Widoki\"."
        };

        private readonly Label tekst = new Label { Dock = DockStyle.Fill };

        public TipMainView()
        {
            Name = "TipMainView";
            Text = ViewName;
            Controls.Add(tekst);
        }

        public string ViewName => "Czy wiesz że...";

        public void LoadItemData(Users user, ISession session, SOAPMeltalix soap, bool evaEnable = false)
        {
            tekst.Text = wskazowki[DateTime.Today.DayOfYear % wskazowki.Length];
        }
    }
}
