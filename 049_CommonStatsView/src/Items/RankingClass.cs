namespace Common.Stats.View.Modules
{
    /// <summary>
    /// A user with the number of documents they handled in the compared range.
    /// </summary>
    public class RankingClass
    {
        public string User { get; set; }
        public int IloscDokumentow { get; set; }

        public RankingClass(string user, int iloscDokumentow)
        {
            User = user;
            IloscDokumentow = iloscDokumentow;
        }
    }
}
