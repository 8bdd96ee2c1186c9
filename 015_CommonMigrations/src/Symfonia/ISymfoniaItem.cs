namespace Common.Migrations.Symfonia
{
    /// <summary>
    /// A block of a Symfonia export that fills its properties from its "key = value" lines.
    /// </summary>
    public interface ISymfoniaItem
    {
        void LoadData();
    }
}
