using System;
using Newtonsoft.Json;

namespace Common.Functions.Web
{
    public static class JsonExtensions
    {
        /// <summary>
        /// Reads a JSON text into T; an empty text gives a new T when createIfEmpty is set, else the default.
        /// </summary>
        public static T JsonToObject<T>(this string json, bool createIfEmpty)
        {
            if (string.IsNullOrWhiteSpace(json)) return createIfEmpty ? Activator.CreateInstance<T>() : default(T);
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
