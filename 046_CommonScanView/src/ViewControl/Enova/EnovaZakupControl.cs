using System.Linq;
using Common.Enums;

namespace Common.Scan.View.ViewControl.Enova
{
    /// <summary>
    /// The enova purchase entry: the purchase document definitions (the company's default chosen),
    /// purchase kinds, descriptions and tax-obligation definitions.
    /// </summary>
    public class EnovaZakupControl : BaseEnovaControl
    {
        public EnovaZakupControl(FkViewParams p)
            : base(p)
        {
        }

        public override void LoadDataSources()
        {
            base.LoadDataSources();
            definicjaEdit.Properties.DataSource = Enova.DefinicjeDokZakup;
            definicjaEdit.Properties.ForceInitialize();
            // The definition's Wartosc tells whether it is the company's default one.
            definicjaEdit.EditValue = Enova.DefinicjeDokZakup.FirstOrDefault(d => d.Wartosc is bool domyslna && domyslna)?.Kod;
            SetTypDocument(TypRejestru.Zakup);
            SetOdliczeniaSource(Enova.Odliczenia);
            SetRodzajSource(Enova.RodzajZakup);
            SetOpisySource(Enova.OpisyZakup);
            SetPowstanieObowSource(Enova.DefinicjePowstaniaObowZakup, Enova.DefinicjePowstaniaObowZakup.FirstOrDefault()?.ID);
        }
    }
}
