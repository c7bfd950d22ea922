/*
 * Builds a client proxy of type T by resolving the registered creator from the locator. It targets
 * the given URI or the base address, and a given port replaces the URI's port.
 */
using GalvaDex.WebService;
using HessianCSharp.client.Extensions;
using System;

namespace GalvaDex.WebService.Utility
{
    public abstract class Hessian
    {
        public static T Create<T>(TimeSpan? timeout = null, Uri uri = null, int? port = null)
        {
            uri = uri ?? HttpUtils.BaseAddress;
            if (port.HasValue)
            {
                uri = new UriBuilder(uri) { Port = port.Value, }.Uri;
            }

            var creator = Locator.Current.Resolve<ICHessianCreator>();
            return creator.Create<T>(uri, timeout) ;
        }
    }
}
