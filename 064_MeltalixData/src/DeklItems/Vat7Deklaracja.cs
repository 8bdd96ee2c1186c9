namespace Meltalix.Data.DeklItems
{
    /// <summary>
    /// VAT-7 (JPK_V7) totals.
    /// </summary>
    public class Vat7Deklaracja : IDeklaracjaItem
    {
        public decimal VatNalezny { get; set; }
        public decimal VatNaliczony { get; set; }
        public decimal ZPrzeniesienia { get; set; }
        public decimal DoPrzeniesienia { get; set; }
        public decimal DoZwrotu { get; set; }
        public decimal PodatekVat { get; set; }

        public override string ToString()
        {
            return string.Format("VAT należny: {0:C}\nVAT naliczony: {1:C}\nZ przeniesienia: {2:C}\nDo zapłaty: {3:C}\nDo zwrotu: {4:C}\nDo przeniesienia: {5:C}",
                VatNalezny, VatNaliczony, ZPrzeniesienia, PodatekVat, DoZwrotu, DoPrzeniesienia);
        }
    }
}
