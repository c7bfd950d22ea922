using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Web;

namespace Common.BS
{
    /// <summary>
    /// Facts about the current web (B/S) request, when the code runs inside one, and the network address of a
    /// server URI.
    /// </summary>
    public static class BSRequest
    {
        private static HttpRequest Current
        {
            get
            {
                try
                {
                    return HttpContext.Current?.Request;
                }
                catch (HttpException)
                {
                    return null;
                }
            }
        }

        /// <summary>Whether the code runs inside a web request.</summary>
        public static bool IsRequest()
        {
            return Current != null;
        }

        /// <summary>The host name of the current request, empty outside one.</summary>
        public static string GetHost()
        {
            return Current?.Url?.Host ?? string.Empty;
        }

        public static string GetOSVersion()
        {
            return Current?.Browser?.Platform ?? Environment.OSVersion.ToString();
        }

        public static string GetBrowser()
        {
            var browser = Current?.Browser;
            return browser == null ? string.Empty : browser.Browser + " " + browser.Version;
        }

        /// <summary>The client's address: the first X-Forwarded-For entry, else the remote address.</summary>
        public static string GetIPAddress()
        {
            var request = Current;
            if (request == null) return string.Empty;
            string forwarded = request.ServerVariables["HTTP_X_FORWARDED_FOR"];
            if (!string.IsNullOrWhiteSpace(forwarded))
                return forwarded.Split(',')[0].Trim();
            return request.UserHostAddress ?? string.Empty;
        }

        /// <summary>
        /// The endpoint (address and port) a URI's server listens on, IPv4 preferred; null when the URI is null or
        /// its host does not resolve.
        /// </summary>
        public static EndPoint FindAddress(Uri uri)
        {
            if (uri == null) return null;
            try
            {
                if (IPAddress.TryParse(uri.Host, out IPAddress address))
                    return new IPEndPoint(address, uri.Port);
                var addresses = Dns.GetHostAddresses(uri.DnsSafeHost);
                var chosen = addresses.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork) ?? addresses.FirstOrDefault();
                return chosen == null ? null : new IPEndPoint(chosen, uri.Port);
            }
            catch (SocketException)
            {
                return null;
            }
        }
    }
}
