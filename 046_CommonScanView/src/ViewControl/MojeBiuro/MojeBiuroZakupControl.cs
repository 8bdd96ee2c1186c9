namespace Common.Scan.View.ViewControl.MojeBiuro
{
    public class MojeBiuroZakupControl : CoreView
    {
        public MojeBiuroZakupControl(FkViewParams p)
            : base(p)
        {
        }
    }
}
