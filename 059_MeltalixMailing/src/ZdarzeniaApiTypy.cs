namespace Meltalix.Mailing
{
    /// <summary>
    /// Values of inboxItemEx.type in the inbox of the maker's service.
    /// </summary>
    public static class ZdarzeniaApiTypy
    {
        public const string Kadrowe = "kadrowe";

        public const string Ksiegowe = "ksiegowe";
    }
}
