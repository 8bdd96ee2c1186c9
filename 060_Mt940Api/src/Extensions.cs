using System;
using System.Linq;
using Mt940.Models;
using Newtonsoft.Json;
using RestSharp;
using System.Net;


namespace Mt940.Api
{
    public static class Extensions
    {
        /// <summary>
        /// Extension Method konwerujący odpowiedź z client'a na obiekt typu T
        /// </summary>
        /// <typeparam name="T">Model odpowiedzi</typeparam>
        public static T? GetResponseItem<T>(this RestResponse response)
        {
            var result = JsonConvert.DeserializeObject<T>(response.Content);
            return result;
        }
        /// <summary>
        /// Extension Method służąca do post request po url w postaci modelu
        /// Zwraca odpowiedź klienta
        /// </summary>
        public static RestResponse SendPostRequest(this RestClient client, string url, object model, int timeoutSec = 30)
        {
            var request = new RestRequest(url, Method.Post);
            request.AddJsonBody(model);
            request.Timeout = TimeSpan.FromSeconds(timeoutSec);

            return client.Execute(request);
        }

        /// <summary>
        /// Extension Method służąca do get request po url ze zdefiniowanymi w url parametrami
        /// Zwraca odpowiedź klienta
        /// </summary>
        public static RestResponse SendGetRequest(this RestClient client, string url, string p)
        {
            var request = new RestRequest(url + p, Method.Get);

            return client.Execute(request);
        }

        /// <summary>
        /// Extension Method przetwarzający jsona z Response na obiekt typu T 
        /// (obsługuje tylko statusCode === OK w innym przypadku wyjątek)
        /// </summary>
        public static T GetResponse<T>(this RestResponse response)
        {
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.GetResponseItem<T>();
                return result!;
            }

            throw new Exception(response.StatusCode.ToString());
        }
        /// <summary>
        /// Extension Method przetwareznia modelu na obiekt typu T uwzględniający dodatkowe błędy typu ResultApiItem
        /// (obsługuje tylko statusCode === OK w innym przypadku wyjątek)
        /// </summary>
        public static T? GetResultApiItem<T>(this RestResponse response)
        {
            // Any status other than OK throws before the body is read, including redirects and
            // no-content replies.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var model = response.GetResponseItem<ResultApiItem>();

                // A reply with OK status can still carry service errors; their descriptions are
                // joined one per line into the exception message.
                if (model.Errors.Count > 0)
                {
                    var msg = string.Join("\n", model.Errors.Select(a => a.Desc));
                    throw new Exception(msg);
                }

                var data = model.Data;

                // A missing or null Data gives default(T): null for strings, classes and nullable
                // types, zero or DateTime.MinValue for plain value types.
                if (data == null)
                    return default;

                var targetType = typeof(T);

                // Strings are taken from Data's ToString rather than parsed as JSON, so a text
                // value arrives without surrounding quotes.
                if (targetType == typeof(string))
                {
                    return (T)(object)data.ToString()!;
                }

                // Unwrapping Nullable lets DateTime? and int? go through Convert.ChangeType, which
                // cannot target a nullable type directly.
                var underlying = Nullable.GetUnderlyingType(targetType) ?? targetType;
                if (underlying.IsPrimitive || underlying == typeof(decimal) || underlying == typeof(DateTime))
                {
                    return (T)Convert.ChangeType(data, underlying); 
                }

                // Objects and arrays are turned back into JSON text and deserialized again into
                // the requested model.
                return JsonConvert.DeserializeObject<T>(data.ToString()!);
            }

            throw new Exception($"Błąd: {response.StatusCode}");
        }
    }
}
