using Common.UI.Dialogs;
using Meltalix.Business.ExternalApi;
using Meltalix.Kancelaria.Items;

namespace Meltalix.Kancelaria.View.Dialogs
{
    /// <summary>
    /// Base of the dialogs of one kind of mail: a new piece, or the one given to EditKorespondenjca.
    /// </summary>
    public class PrzesylkaBaseDialog : BaseOkCancelDialog
    {
        protected readonly ENadawcaApi e_nadawca;

        public PrzesylkaBaseDialog() : this(null)
        {
        }

        public PrzesylkaBaseDialog(ENadawcaApi e_nadawca)
        {
            this.e_nadawca = e_nadawca;
        }

        public KorespondencjaItem Korespondencja { get; protected set; }

        public virtual void EditKorespondenjca(KorespondencjaItem item)
        {
            Korespondencja = item;
        }
    }
}
