namespace Common.ApiServices.ViesItems
{
    /// <summary>
    /// A checked EU VAT number: whether it is valid, and the name and address VIES gives for it.
    /// </summary>
    public class ViesItem
    {
        public bool Valid { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }

        public ViesItem(bool valid, string name, string address)
        {
            Valid = valid;
            Name = name;
            Address = address;
        }
    }
}
