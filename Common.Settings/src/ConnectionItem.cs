namespace Common.Settings
{
    /// <summary>
    /// One named connection to the program's database. Password is kept encrypted
    /// (Converters.Encrypt); with SQLAuthorization the login of the system user is used instead.
    /// </summary>
    public class ConnectionItem
    {
        public string Nazwa { get; set; } = string.Empty;

        public string Server { get; set; } = string.Empty;

        public string Database { get; set; } = string.Empty;

        public string User { get; set; } = string.Empty;

        public string Password { get; set; } = string.Empty;

        public bool SQLAuthorization { get; set; }
    }
}
