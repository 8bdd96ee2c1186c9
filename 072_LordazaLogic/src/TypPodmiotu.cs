namespace Lordaza.Logic
{
    /// <summary>
    /// The kind of entity whose KRS documents are made: each has its own set of templates.
    /// </summary>
    public enum TypPodmiotu
    {
        Spolka, FundacjaStowarzyszenie
    }
}
