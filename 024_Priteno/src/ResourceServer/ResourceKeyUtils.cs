namespace ResourceServer
{
    /// <summary>
    /// Klucze zasobów widoków mają postać NazwaModułu_UiName.
    /// </summary>
    internal static class ResourceKeyUtils
    {
        private const string UiNameSuffix = "_UiName";

        /// <summary>
        /// Zasób bez tekstu: pusty klucz albo sam przyrostek _UiName bez nazwy modułu.
        /// </summary>
        public static bool ResourceKey_UiName_IsResWithoutText(string key)
        {
            return string.IsNullOrWhiteSpace(key) || key.StartsWith(UiNameSuffix);
        }

        /// <summary>
        /// Nazwa modułu: część klucza przed przyrostkiem, np. "KontrahenciLista_UiName" daje
        /// "KontrahenciLista".
        /// </summary>
        public static string ModuleNameFromResourceKey(string key, string suffix)
        {
            int index = key.IndexOf(suffix);
            return index < 0 ? key : key.Substring(0, index);
        }
    }
}
