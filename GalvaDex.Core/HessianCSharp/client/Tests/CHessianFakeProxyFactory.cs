using System;

namespace HessianCSharp.client.Tests
{
    /// <summary>
    /// Proxy factory of the in-process fake: same settings and serializers as CHessianProxyFactory,
    /// but its proxies run each call through CHessianFakeMethodCaller against a local
    /// implementation instead of posting it to the server.
    /// </summary>
    public class CHessianFakeProxyFactory : CHessianProxyFactory
    {
        public override object Create(Type type, Uri uri)
        {
            if (type == null) { throw new ArgumentNullException("type"); }
            var proxy = UserName == null
                ? new CHessianFakeProxyStandardImpl(type, this, uri)
                : new CHessianFakeProxyStandardImpl(type, this, uri, UserName, Password);
            return proxy.GetTransparentProxy();
        }
    }
}
