using Common.Settings;

namespace SpyService
{
    public static class Constants
    {
        /// <summary>
        /// Set only by OcrJob2.RunByConfig, true for the length of one scheduled pass.
        /// </summary>
        public static bool WORKING { get; set; }

        public static SpyServiceSetting SpyServiceSetting { get; set; }
    }
}
