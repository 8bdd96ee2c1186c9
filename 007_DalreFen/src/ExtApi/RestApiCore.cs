/*
 * Synchronous REST helpers shared by API clients that set the protected client. GetRestResponse
 * sends a request through GetResponseContent, which runs GetResponseContentTask on the thread pool
 * and blocks until it finishes. It then turns the ResponseResult into a typed object or an
 * exception. GET models become an escaped query string, and POST models become a JSON body.
 */
using System;
using System.Collections.Generic;
using DalreFen.ExtApiItems;
using Newtonsoft.Json;
using RestSharp;
using System.Threading.Tasks;

namespace DalreFen.ExtApi
{
    public class RestApiCore
    {
        /// <summary>
        /// Must be assigned by a derived constructor before any request is made.
        /// </summary>
        protected RestClient client;

        protected ResponseResult GetResponseContent(string url, Method method, object model, int timeout)
        {
            var task = Task.Run(() =>
            {
                return GetResponseContentTask(url, method, model, timeout);
            });
            // Wait blocks the calling thread, and an exception thrown inside the task comes out
            // wrapped in an AggregateException.
            task.Wait();
            return task.Result;
        }

        protected ResponseResult GetResponseContentTask(string url, Method method, object model, int timeout)
        {
            ResponseResult result = new ResponseResult();
            // For GET the model must be a Dictionary<string, string>; its pairs become the query
            // string, escaped.
            if (method == Method.Get && model != null)
            {
                // Any other model type throws InvalidCastException. Example: {"a": "x y"} appended
                // to /p gives /p?a=x%20y, while an empty dictionary leaves a trailing "?".
                var parametry = (Dictionary<string, string>)model;
                url += "?";
                foreach (var par in parametry)
                {
                    // Pairs are escaped and separated by '&'.
                    if (!url.EndsWith("?"))
                    {
                        url += "&";
                    }
                    url += $"{Uri.EscapeDataString(par.Key)}={Uri.EscapeDataString(par.Value ?? string.Empty)}";
                }
            }

            var request = new RestRequest(url, method)
            {
                Timeout = TimeSpan.FromMilliseconds(timeout)
            };
            if (model != null && method == Method.Post)
            {
                request.AddJsonBody(model);
            }
            var response = client.Execute(request);

            result.StatusCode = response.StatusCode;

            // Any status other than 200, including other 2xx codes, marks the result as not OK.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                result.OK = false;
            }

            result.ResponseContent = response.Content;
            return result;
        }

        protected T GetRestResponse<T>(string url, Method method, object model, int timeout = 40000)
        {
            var result = GetResponseContent(url, method, model, timeout);
            return GetRestResponse<T>(result);
        }

        /// <summary>
        /// On success an empty body yields a new T from its parameterless constructor. On failure
        /// it throws with the raw body as the message, so the status code does not appear in the
        /// exception.
        /// </summary>
        protected virtual T GetRestResponse<T>(ResponseResult content)
        {
            if (content.OK)
            {
                if (!string.IsNullOrEmpty(content.ResponseContent))
                {
                    return JsonConvert.DeserializeObject<T>(content.ResponseContent);
                }
                else
                {
                    return (T)Activator.CreateInstance(typeof(T));
                }
            }
            else
            {
                throw new Exception(content.ResponseContent);
            }
        }
    }
}
