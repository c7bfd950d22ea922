/*
 * Creates proxies through a new proxy factory on each call, setting the base address and applying
 * the timeout only when one is supplied.
 */
using HessianCSharp.client;
using HessianCSharp.server;

namespace HessianCSharp.client.Extensions
{
	public class CHessianCreator : ICHessianCreator
	{
		public T Create<T>(System.Uri baseAddress, System.TimeSpan? timeout = null)
        {
            var factory = new CHessianProxyFactory();
            factory.BaseAddress = baseAddress;
			if(timeout != null) { factory.Timeout = timeout.Value; }
			return factory.Create<T>();
        }
    }
}
