namespace Mt940.Models
{
    public class ApiLoginModel
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
