namespace Common.Scan.View.ViewControl.Enova
{
    public class EnovaSprzedazControl : BaseEnovaControl
    {
        public EnovaSprzedazControl(FkViewParams p)
            : base(p)
        {
        }
    }
}
