namespace Common.Scan.View.ViewControl.Enova
{
    public class EnovaZakupControl : BaseEnovaControl
    {
        public EnovaZakupControl(FkViewParams p)
            : base(p)
        {
        }
    }
}
