using HessianCSharp.server;
using System;

namespace HessianCSharp.client.Tests
{
    /// <summary>
    /// Server side of the in-process fake: decodes the call written by CHessianFakeMethodCaller,
    /// invokes it on the local implementation and writes the reply (or fault) the caller reads
    /// back, exactly as the server's skeleton does.
    /// </summary>
    public class CHessianFakeSkeleton : CHessianSkeleton
    {
        public CHessianFakeSkeleton(Type api, object service) : base(api, service)
        {
        }
    }
}
