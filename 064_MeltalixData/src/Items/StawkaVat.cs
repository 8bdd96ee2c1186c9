/*
 * Describes a VAT rate with an id, a name and a numeric value.
 */
namespace Meltalix.Data.Items
{
    public class StawkaVat
    {
        public object ID { get; set; }

        public string Nazwa { get; set; } = string.Empty;
        public decimal Wartosc { get; set; }

        /// <summary>
        /// Divides by 100 and rounds to two places, with midpoints going to the even digit. For
        /// example, 23 gives 0.23 and 8.5 gives 0.085, which rounds to 0.08.
        /// </summary>
        public decimal WartoscProcent => System.Math.Round(Wartosc / 100, 2);

        public override string ToString()
        {
            return string.Format("{0} {1}", ID, Nazwa);
        }
    }
}
