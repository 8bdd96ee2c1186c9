namespace Common.Scan.View.ViewControl.InsertNexo
{
    public class BaseInsertNexoControl : CoreView
    {
        public BaseInsertNexoControl(FkViewParams p, bool zakupSprzedazZlozona)
            : base(p)
        {
        }
    }
}
