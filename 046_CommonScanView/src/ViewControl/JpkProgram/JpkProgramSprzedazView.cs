namespace Common.Scan.View.ViewControl.JpkProgram
{
    public class JpkProgramSprzedazView : JpkProgramCoreView
    {
        public JpkProgramSprzedazView(FkViewParams p)
            : base(p)
        {
        }
    }
}
