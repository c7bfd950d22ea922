/*
 * Creates a T for a base address, with an optional timeout.
 */
using System;

namespace HessianCSharp.client.Extensions
{
    public interface ICHessianCreator
    {
        T Create<T>(Uri baseAddress, TimeSpan? timeout = null);
    }
}
