using System.Linq;
using Common.Enums;

namespace Common.Scan.View.ViewControl.Enova
{
    /// <summary>
    /// The enova sale entry: the sale document definitions (the company's default chosen),
    /// sale kinds, descriptions and tax-obligation definitions.
    /// </summary>
    public class EnovaSprzedazControl : BaseEnovaControl
    {
        public EnovaSprzedazControl(FkViewParams p)
            : base(p)
        {
        }

        public override void LoadDataSources()
        {
            base.LoadDataSources();
            definicjaEdit.Properties.DataSource = Enova.DefinicjeDokSprzedaz;
            definicjaEdit.Properties.ForceInitialize();
            // The definition's Wartosc tells whether it is the company's default one.
            definicjaEdit.EditValue = Enova.DefinicjeDokSprzedaz.FirstOrDefault(d => d.Wartosc is bool domyslna && domyslna)?.Kod;
            SetTypDocument(TypRejestru.Sprzedaz);
            SetOdliczeniaSource(Enova.Odliczenia);
            SetRodzajSource(Enova.RodzajSprzedaz);
            SetOpisySource(Enova.OpisySprzedaz);
            SetPowstanieObowSource(Enova.DefinicjePowstaniaObowSprzedaz, Enova.DefinicjePowstaniaObowSprzedaz.FirstOrDefault()?.ID);
        }
    }
}
