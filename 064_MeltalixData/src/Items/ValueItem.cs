namespace Meltalix.Data.Items
{
    /// <summary>
    /// Id with its display text, for lookup lists such as currencies or warehouses.
    /// </summary>
    public class ValueItem
    {
        public object Id { get; set; }

        public string Value { get; set; } = string.Empty;

        public ValueItem()
        {
        }

        public ValueItem(object id, string value)
        {
            Id = id;
            Value = value;
        }

        public override string ToString()
        {
            return Value;
        }
    }
}
