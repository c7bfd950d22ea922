using System;
using System.Reflection;
using System.Web;

namespace GalvaDex.WebService.Utility.Tests.Web
{
    public class FakeHttpContext
    {
        /// <summary>
        /// Defaults to the test run's base directory as a file URI.
        /// </summary>
        public static Uri Uri { get; set; } = new Uri(@"file:///" + AppDomain.CurrentDomain.BaseDirectory);
        private static FieldInfo _urlField { get; set; }

        public static HttpContext GetFakeHttpContext()
        {
            var httpContext = new HttpContext(new FakeWorkerRequest(new FakeWeb { ServerName = "", RelativeUrl = "" }));
            // Reads the request's non-public "_url" field by reflection so the fake request
            // reports this Uri; where that private field is absent (Mono) the request keeps its own.
            _urlField = httpContext.Request.GetType().GetField("_url", BindingFlags.Instance | BindingFlags.NonPublic);
            _urlField?.SetValue(httpContext.Request, Uri);

            return httpContext;
        }
    }
}
