/*
 * Fills a WinForms BindingSource with ZEUS results for active, ZEUS-enabled clients.
 * LoadDataSource clears the source and refreshes every KlientPlatnik from the database. It then
 * collects each qualifying client's results for one period or a range, sharing one
 * ZestawPlatnikImporter, and binds only items that carry a PlikKedu.
 */
using Meltalix.Business;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zeus.Utils
{
    public class ZeusModuleController
    {
        private readonly ContextApp contextApp;

        public PlatnikClass PlatnikClass { get; private set; }

        public BindingSource Source { get; private set; }

        public ZeusModuleController(ContextApp contextApp, BindingSource source)
        {
            this.contextApp = contextApp;
            // PlatnikClass is built on the application's database session.
            this.PlatnikClass = new PlatnikClass(contextApp.DbSession);
            this.Source = source;
        }

        public void LoadDataSource(DateTime okres, DateTime? okresDo)
        {
            Source.Clear();
            var importer = new ZestawPlatnikImporter(this.PlatnikClass);
            // Refreshes every client, inactive ones included, so the queries below read database
            // state rather than cached objects.
            contextApp.DbSession.Query<KlientPlatnik>().ToList().ForEach(v => {
                contextApp.DbSession.Refresh(v);
            });
            List<Items.ZeusResultItem> result;
            // A non-null okresDo selects the range overload; otherwise only the single period is
            // loaded.
            if (okresDo != null)
            {
                result = contextApp.DbSession.Query<KlientPlatnik>().Where(x => x.Klient.ZeusEnable && x.Klient.Aktywny).ToList().SelectMany(a => a.LoadZeusResults(contextApp.DbSession, okres, okresDo.Value, importer).ToList()).ToList();
            }
            else
            {
                result = contextApp.DbSession.Query<KlientPlatnik>().Where(x => x.Klient.ZeusEnable && x.Klient.Aktywny).ToList().SelectMany(a => a.LoadZeusResults(contextApp.DbSession, okres, importer).ToList()).ToList();
            }
            // Items without a PlikKedu are left out of the bound list.
            Source.DataSource = result.Where(x => x.PlikKedu != null).ToList();
        }
    }
}
