namespace Common.Scan.View.ViewControl.InsertNexo
{
    public class InsertNexoSprzedazControl : BaseInsertNexoControl
    {
        public InsertNexoSprzedazControl(FkViewParams p, bool zakupSprzedazZlozona)
            : base(p, zakupSprzedazZlozona)
        {
        }
    }
}
