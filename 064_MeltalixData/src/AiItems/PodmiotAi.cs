namespace Meltalix.Data.AiItems
{
    /// <summary>
    /// The office's client whose invoice is read.
    /// </summary>
    public class PodmiotAi
    {
        public string Nip { get; set; } = string.Empty;
        public string Nazwa { get; set; } = string.Empty;

        public PodmiotAi(string nip, string nazwa)
        {
            Nip = nip;
            Nazwa = nazwa;
        }
    }
}
