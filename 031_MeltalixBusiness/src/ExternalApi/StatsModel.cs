/*
 * Plain holder: KluczBiura and Nip default to empty strings, and IloscDok is an integer.
 */
namespace Meltalix.Business.ExternalApi
{
    public class StatsModel
    {
        public string KluczBiura { get; set; } = string.Empty;
        public string Nip { get; set; } = string.Empty;
        public int IloscDok { get; set; }
    }
}
