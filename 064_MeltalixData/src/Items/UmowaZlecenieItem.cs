namespace Meltalix.Data.Items
{
    /// <summary>
    /// Contract of mandate of an employee.
    /// </summary>
    public class UmowaZlecenieItem
    {
        public string NumerUmowy { get; set; } = string.Empty;
    }
}
