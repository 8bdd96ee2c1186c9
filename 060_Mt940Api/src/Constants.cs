using System;

namespace Mt940.Api
{
    public static class Constants
    {
        /// <summary>
        /// adres url serwisu
        /// </summary>
        public static string URL { get; set; } = "http://127.0.0.1:8789/api"; // adres serwisu
        /// <summary>
        /// Token autoryzujący dowolne żądanie do API
        /// </summary>
        public static string Token { get; set; } = string.Empty;
        /// <summary>
        /// Date wygaśnięcia tokena autoryzacji
        /// </summary>
        public static DateTime ExpDate { get; set; }
    }
}
