/*
 * Logs into a firm with the office's PritenoLogin and, if that yields a program, shows the Pay
 * Rank dialog modally with this Context.
 */
using Common.Stats.View.Dialogs;
using Meltalix.Business;
using Common.Enums;
using Meltalix.Business.Interfaces;
using System.Windows.Forms;

namespace Common.Stats.View.Modules
{
    public class PayRankModule : WorkerModuleCore, IModuleLoader
    {
        public string NazwaModulu => "Pay Rank";

        public new Form StartModule()
        {
            var _program = Common.FK.Core.LoginFkCore.LoginFirm(this.Context, this.Context.BiuroRachunkowe.PritenoLogin, "https://pomoc.example/wiedza/wyszukaj-transakcje/");
            // Both paths return null, so the caller never receives a form.
            if (_program == null) return null;
            new PayRankDialog(_program) { Context = this.Context }.ShowDialog();
            return null;
        }
    }
}
