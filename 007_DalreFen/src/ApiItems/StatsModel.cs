/*
 * Request body that SlownikApi.AddStats fills from its three arguments and posts as JSON.
 */
namespace DalreFen.ApiItems
{
    public class StatsModel
    {
        public string Nip { get; set; } = string.Empty;
        public int IloscDok { get; set; }
        public string KluczBiura { get; set; } = string.Empty;
    }
}
