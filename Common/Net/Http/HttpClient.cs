/*
 * Extends the framework HttpClient with GET calls that turn an object's public properties into a
 * query string, and POST calls that send an object as JSON. Every call returns this namespace's
 * HttpResponseMessage, which From builds as a copy of the framework response. These methods hide
 * the base ones with new, so they apply only when the variable's static type is this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Common.Net.Http
{
    /// <summary>
    /// An HTTP client whose calls also take an object: its public properties as the query string (GET), or the
    /// object as a JSON body (POST).
    /// </summary>
    public class HttpClient : System.Net.Http.HttpClient
    {
        public HttpClient()
        {
        }

        public HttpClient(HttpMessageHandler handler) : base(handler)
        {
        }

        public new Task<HttpResponseMessage> GetAsync(string requestUri)
        {
            return HttpResponseMessage.From(base.GetAsync(requestUri));
        }

        public Task<HttpResponseMessage> GetAsync(string requestUri, object query)
        {
            return HttpResponseMessage.From(base.GetAsync(AppendQuery(requestUri, query)));
        }

        public new Task<HttpResponseMessage> PostAsync(string requestUri, HttpContent content)
        {
            return HttpResponseMessage.From(base.PostAsync(requestUri, content));
        }

        public Task<HttpResponseMessage> PostAsync(string requestUri, object value)
        {
            // The value becomes a JsonContent body. An argument whose static type is HttpContent
            // binds to the overload above instead.
            return PostAsync(requestUri, new JsonContent(value));
        }

        private static string AppendQuery(string requestUri, object query)
        {
            // Uses public instance properties without index parameters, skips null values, escapes
            // names and values, and formats values with the invariant culture. For "api/list" and
            // new { page = 2, name = "a b", tag = (string)null } the pairs are page=2 and
            // name=a%20b joined by &. They are appended after ?, or after & when the URI already
            // contains ?.
            if (query == null)
                return requestUri;
            var pairs = query.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0)
                .Select(p => new { p.Name, Value = p.GetValue(query) })
                .Where(p => p.Value != null)
                .Select(p => Uri.EscapeDataString(p.Name) + "=" + Uri.EscapeDataString(Convert.ToString(p.Value, System.Globalization.CultureInfo.InvariantCulture)));
            string text = string.Join("&", pairs);
            if (text.Length == 0)
                return requestUri;
            return requestUri + (requestUri.Contains("?") ? "&" : "?") + text;
        }
    }

    /// <summary>
    /// An object sent as a UTF-8 JSON body.
    /// </summary>
    public class JsonContent : StringContent
    {
        public JsonContent(object value) : base(JsonConvert.SerializeObject(value), Encoding.UTF8, "application/json")
        {
        }
    }

    /// <summary>
    /// The answer of <see cref="HttpClient"/>.
    /// </summary>
    public class HttpResponseMessage : System.Net.Http.HttpResponseMessage
    {
        public HttpResponseMessage()
        {
        }

        public HttpResponseMessage(HttpStatusCode statusCode) : base(statusCode)
        {
        }

        public new HttpResponseMessage EnsureSuccessStatusCode()
        {
            // Throws like the base method on a non-success status. Otherwise it returns this
            // message typed as the derived class, so calls can chain.
            base.EnsureSuccessStatusCode();
            return this;
        }

        internal static async Task<HttpResponseMessage> From(Task<System.Net.Http.HttpResponseMessage> response)
        {
            // Copies status, reason, request, version and response headers into a new message.
            // Content is the same object, not a copy, so its content headers come with it.
            var source = await response.ConfigureAwait(false);
            var message = new HttpResponseMessage(source.StatusCode)
            {
                ReasonPhrase = source.ReasonPhrase,
                Content = source.Content,
                RequestMessage = source.RequestMessage,
                Version = source.Version,
            };
            foreach (KeyValuePair<string, IEnumerable<string>> header in source.Headers)
                message.Headers.TryAddWithoutValidation(header.Key, header.Value);
            return message;
        }
    }
}
