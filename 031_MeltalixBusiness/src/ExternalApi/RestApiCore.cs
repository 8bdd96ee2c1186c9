/*
 * Base for REST clients. Each request runs through a protected RestClient, its status and body are
 * stored in a ResponseResult, and a virtual overload turns that into a typed value or an
 * exception. Nothing in this class assigns client, so a derived class has to set it before any
 * request.
 */
using Meltalix.Business.ExternalApiResults;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Meltalix.Business.ExternalApi
{
    public class RestApiCore
    {
        protected RestClient? client;

        public RestApiCore()
        {
        }

        /// <summary>
        /// Runs the request on the thread pool and blocks until it finishes. An exception inside it
        /// reaches the caller wrapped in an AggregateException from Wait.
        /// </summary>
        protected ResponseResult GetResponseContent(string url, Method method, object model, int timeout)
        {
            var t = Task.Run(() => GetResponseContentTask(url, method, model, timeout));
            t.Wait();
            return t.Result;
        }
        protected ResponseResult GetResponseContentTask(string url, Method method, object model, int timeout)
        {
            ResponseResult responseResult = new ResponseResult();
            if (method == Method.Get && model != null)
            {
                // A Get model must be a Dictionary<string, string>, and any other type fails this
                // cast. An empty dictionary leaves a trailing "?".
                Dictionary<string, string> dict = (Dictionary<string, string>)model;
                url += "?";
                foreach (var i in dict)
                {
                    // Keys and values are escaped, e.g. {a:1,b:2} gives url?a=1&b=2.
                    url += (url.EndsWith("?") ? string.Empty : "&") + Uri.EscapeDataString(i.Key) + "=" + Uri.EscapeDataString(i.Value ?? string.Empty);
                }
            }

            var request = new RestRequest(url, method);
            request.Timeout = TimeSpan.FromMilliseconds(timeout);
            if (model != null && method == Method.Post)
            {
                request.AddJsonBody(model);
            }

            var resp = client.Execute(request);
            responseResult.StatusCode = resp.StatusCode;

            // A non-200 status only clears OK, and the body is still stored to become the
            // exception message later.
            if (resp.StatusCode != System.Net.HttpStatusCode.OK)
            {
                responseResult.OK = false;
            }

            responseResult.ResponseContent = resp.Content;
            return responseResult;
        }

        protected T GetRestResponse<T>(string url, Method method, object model, int timeout = 40000)
        {
            ResponseResult resp = GetResponseContent(url, method, model, timeout);
            return GetRestResponse<T>(resp);
        }

        /// <summary>
        /// OK with a body is deserialized, while OK with an empty body returns a new T, e.g. an
        /// empty List&lt;string&gt;. Any other status throws with the body as the message.
        /// </summary>
        protected virtual T GetRestResponse<T>(ResponseResult content)
        {
            if (content.OK)
            {
                if (!string.IsNullOrEmpty(content.ResponseContent))
                {
                    T v = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(content.ResponseContent);
                    return v;
                }
                else
                {
                    return (T)Activator.CreateInstance(typeof(T));
                }

            }
            throw new Exception(content.ResponseContent);
        }
    }
}
