namespace Meltalix.Business
{
    /// <summary>
    /// Values of the running program read after the user signs in.
    /// </summary>
    public class Vars
    {
        /// <summary>
        /// Cost of one second of the signed-in employee's work.
        /// </summary>
        public decimal KosztPracowniczySek { get; set; }
        public bool EvaEnable { get; set; }
        public string EvaApiID { get; set; } = string.Empty;
        public bool ZeusEnable { get; set; }
        public bool ZeusAccess { get; set; }
        public string DokumentyPath { get; set; } = string.Empty;
        public string SzablonyPath { get; set; } = string.Empty;
        public bool ValidateClient { get; set; }
        public bool WymaganeDostarczenieDokumentow { get; set; }
    }
}
