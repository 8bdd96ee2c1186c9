namespace Common.Scan.View.ViewControl
{
    public partial class PritenoSprzedazControl : BasePritenoControl
    {
        public PritenoSprzedazControl(FkViewParams p)
            : base(p)
        {
        }
    }
}
