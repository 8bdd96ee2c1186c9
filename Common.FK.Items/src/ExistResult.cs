namespace Common.FK.Items
{
    /// <summary>
    /// Whether an object was found in the accounting program and, if so, its id there.
    /// </summary>
    public class ExistResult
    {
        public bool Exist { get; set; }
        public object ItemId { get; set; }

        public ExistResult(bool exist)
        {
            Exist = exist;
        }
    }
}
