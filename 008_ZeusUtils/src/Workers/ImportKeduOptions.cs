namespace Zeus.Utils.Workers
{
    public class ImportKeduOptions
    {
        /// <summary>
        /// Przed importem pliku pobrać dane płatnika z ZUS.
        /// </summary>
        public bool AktulizacjaPlatnika { get; set; }
    }
}
