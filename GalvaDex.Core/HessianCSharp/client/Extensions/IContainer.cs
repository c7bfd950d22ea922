/*
 * Minimal container contract: register a factory per service type, then resolve.
 */
using System;

namespace HessianCSharp.client.Extensions
{
    public interface IContainer
    {
        void Register<TService>(Func<TService> factory);

        TService Resolve<TService>();
    }
}
