namespace CTI.Utils
{
    /// <summary>
    /// Konwersje, które zamiast wyjątku dają wartość domyślną.
    /// </summary>
    internal static class SafeConvert
    {
        public static int ToInt32(string value)
        {
            int result;
            return int.TryParse(value, out result) ? result : 0;
        }
    }
}
