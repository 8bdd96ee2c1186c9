namespace Meltalix.Data.Items
{
    /// <summary>
    /// Company to switch the logged-in session to; WithParams also reloads the company's lookup
    /// lists, AllFirmy lets the choice go beyond the office's own clients.
    /// </summary>
    public class ZmienFirmeParam
    {
        public string Firma { get; set; } = string.Empty;

        public bool WithParams { get; set; }

        public bool AllFirmy { get; set; }

        public ZmienFirmeParam(string firma, bool withParams = false)
        {
            Firma = firma;
            WithParams = withParams;
        }
    }
}
