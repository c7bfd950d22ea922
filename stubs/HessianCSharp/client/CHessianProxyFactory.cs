// Stand-in for HessianCSharp.client.CHessianProxyFactory (HessianCSharp library, not served).
using System;
using System.IO;
using System.Linq;
using HessianCSharp.io;
using HessianCSharp.server;

namespace HessianCSharp.client
{
    /// <summary>
    /// Makes proxies of service interfaces whose calls go as Hessian requests by HTTP POST to the
    /// interface's route under BaseAddress.
    /// </summary>
    public class CHessianProxyFactory
    {
        public CHessianProxyFactory()
        {
            Timeout = TimeSpan.FromSeconds(100);
            UrlSuffix = "";
        }

        /// <summary>The server address the routes are resolved against.</summary>
        public Uri BaseAddress { get; set; }
        public TimeSpan Timeout { get; set; }
        /// <summary>Added to namespace routes (not to [HessianRoute] routes).</summary>
        public string UrlSuffix { get; set; }
        /// <summary>When set, method names go as "Name__argc" so overloads are told apart by argument count.</summary>
        public bool IsOverloadEnabled { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }

        public virtual T Create<T>()
        {
            return (T)Create(typeof(T));
        }

        public virtual object Create(Type type)
        {
            return Create(type, new Uri(GetRoute(type, UrlSuffix), UriKind.Relative));
        }

        public virtual object Create(Type type, Uri uri)
        {
            if (type == null) { throw new ArgumentNullException("type"); }
            if (!type.IsInterface) { throw new CHessianException(type.FullName + " is not an interface"); }
            var proxy = UserName == null
                ? new CHessianProxyStandardImpl(type, this, uri)
                : new CHessianProxyStandardImpl(type, this, uri, UserName, Password);
            return proxy.GetTransparentProxy();
        }

        /// <summary>Full address of a route: the route resolved against BaseAddress (when set).</summary>
        public virtual Uri GetServiceUri(Uri route)
        {
            if (route.IsAbsoluteUri || BaseAddress == null) { return route; }
            return new Uri(BaseAddress, route);
        }

        /// <summary>
        /// The route of an interface: its [HessianRoute] as given (trimmed, leading '/', lower case),
        /// else "/" + namespace and name with '.' as '/' + UrlSuffix, lower case.
        /// </summary>
        public static string GetRoute(Type face, string urlSuffix)
        {
            var route = face.GetCustomAttributes(typeof(HessianRouteAttribute), false).Cast<HessianRouteAttribute>().FirstOrDefault();
            if (route != null)
            {
                string uri = (route.Uri ?? "").Trim();
                if (!uri.StartsWith("/")) { uri = "/" + uri; }
                return uri.ToLower();
            }
            return ("/" + (face.Namespace + "." + face.Name).Replace(".", "/") + urlSuffix).ToLower();
        }

        public virtual AbstractHessianOutput GetHessianOutput(Stream stream)
        {
            return new CHessian2Output(stream);
        }

        public virtual AbstractHessianInput GetHessianInput(Stream stream)
        {
            return new CHessian2Input(stream);
        }

        public virtual AbstractHessianInput GetHessian1Input(Stream stream)
        {
            return new CHessianInput(stream);
        }

        public virtual AbstractHessianInput GetHessian2Input(Stream stream)
        {
            return new CHessian2Input(stream);
        }
    }
}
