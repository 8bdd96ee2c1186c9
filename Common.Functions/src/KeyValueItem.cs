namespace Common.Functions
{
    public class KeyValueItem
    {
        public int Id { get; set; }

        public string Value { get; set; }
    }
}
