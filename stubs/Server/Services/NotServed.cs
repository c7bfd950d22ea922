// Stand-in for the company server (not in the tree): the answer of interface members the client never calls.
using System;
using System.Runtime.CompilerServices;

namespace Server.Services
{
    internal static class NotServed
    {
        /// <summary>The fault of a member the stand-in server does not serve (no client code calls it).</summary>
        public static Exception Member([CallerMemberName] string name = null)
        {
            return new NotSupportedException(name + " is not served by the stand-in server");
        }
    }
}
