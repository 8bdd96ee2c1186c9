namespace Common.Scan.View.ViewControl.JpkProgram
{
    public class JpkProgramZakupView : JpkProgramCoreView
    {
        public JpkProgramZakupView(FkViewParams p)
            : base(p)
        {
        }
    }
}
