// Stand-in for the company server (not in the tree): several classes may serve one remote interface, member by member.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Server
{
    /// <summary>Marks a class whose public methods serve the members of the same name and parameters of a remote interface.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ServesAttribute : Attribute
    {
        public ServesAttribute(Type face) { Face = face; }
        public Type Face { get; private set; }
    }

    /// <summary>The interface as the skeleton sees it: each call goes to the serving class that has that member.</summary>
    internal sealed class MemberDispatch : RealProxy
    {
        private readonly List<Type> m_servers;

        private MemberDispatch(Type face, List<Type> servers) : base(face) { m_servers = servers; }

        public static object Create(Type face, List<Type> servers)
        {
            return new MemberDispatch(face, servers).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var method = (MethodInfo)call.MethodBase;
            var types = method.GetParameters().Select(p => p.ParameterType).ToArray();
            foreach (var server in m_servers)
            {
                var target = server.GetMethod(method.Name, BindingFlags.Public | BindingFlags.Instance, null, types, null);
                if (target == null) continue;
                try
                {
                    return new ReturnMessage(target.Invoke(Activator.CreateInstance(server), call.Args), null, 0, call.LogicalCallContext, call);
                }
                catch (TargetInvocationException ex)
                {
                    return new ReturnMessage(ex.InnerException, call);
                }
            }
            return new ReturnMessage(new NotSupportedException(method.Name + " is not served by the stand-in server"), call);
        }
    }
}
