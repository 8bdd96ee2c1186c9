using Meltalix.Data.Interfaces;

namespace Meltalix.Data.Events
{
    public delegate void PozycjaValueChangeDelegate(PozycjaValueChange e);

    /// <summary>
    /// Raised by a VAT line after one of its values changed; Pozycja is the line itself.
    /// </summary>
    public class PozycjaValueChange
    {
        public decimal Value { get; }

        public ChangeValueType Type { get; }

        public IPozycjaVat Pozycja { get; }

        public PozycjaValueChange(decimal value, ChangeValueType type, IPozycjaVat pozycja)
        {
            Value = value;
            Type = type;
            Pozycja = pozycja;
        }
    }
}
