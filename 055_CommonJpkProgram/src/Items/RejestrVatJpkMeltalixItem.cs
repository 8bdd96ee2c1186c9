using Meltalix.Data.Interfaces;
using Meltalix.Data.ProgramFkItems;

namespace Common.JpkProgram.Items
{
    /// <summary>
    /// A purchase or sale entry of the JPK program's VAT register.
    /// </summary>
    public class RejestrVatJpkMeltalixItem : RejestrVatBase<PozycjaRvatJpkItem>
    {
        /// <summary>
        /// The entry's contractor; the same object as Kontrahent.
        /// </summary>
        public IKontrahentItem Podmiot
        {
            get { return Kontrahent; }
            set { Kontrahent = value; }
        }
    }
}
