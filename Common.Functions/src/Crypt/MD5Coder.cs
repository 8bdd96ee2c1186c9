namespace Common.Functions.Crypt
{
    public static class MD5Coder
    {
        /// <summary>
        /// The MD5 hash of the text as lowercase hex, as the maker's web services expect their token.
        /// </summary>
        public static string EncodePassword(string text)
        {
            return text.ToMd5();
        }
    }
}
