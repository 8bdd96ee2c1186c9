namespace Common.Scan.View.ViewControl.InsertNexo
{
    public class InsertNexoZakupControl : BaseInsertNexoControl
    {
        public InsertNexoZakupControl(FkViewParams p, bool zakupSprzedazZlozona)
            : base(p, zakupSprzedazZlozona)
        {
        }
    }
}
