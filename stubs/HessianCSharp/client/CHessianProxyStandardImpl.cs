// Stand-in for HessianCSharp.client.CHessianProxyStandardImpl (HessianCSharp library, not served).
using System;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace HessianCSharp.client
{
    /// <summary>
    /// Transparent-proxy backend for a service interface: Object's members and GetHessianURL are
    /// answered here, every interface method is sent through CHessianProxy.
    /// </summary>
    public class CHessianProxyStandardImpl : RealProxy, IRemotingTypeInfo
    {
        private readonly Type m_proxyType;
        private readonly CHessianProxy m_methodCaller;

        public CHessianProxyStandardImpl(Type proxyType, CHessianProxyFactory factory, Uri uri)
            : base(typeof(IHessianProxyStandard))
        {
            m_proxyType = proxyType;
            m_methodCaller = new CHessianProxy(factory, uri);
        }

        public CHessianProxyStandardImpl(Type proxyType, CHessianProxyFactory factory, Uri uri, string username, string password)
            : base(typeof(IHessianProxyStandard))
        {
            m_proxyType = proxyType;
            m_methodCaller = new CHessianProxy(factory, uri, username, password);
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            try
            {
                object result;
                var method = call.MethodBase as MethodInfo;
                if (method != null && method.DeclaringType == typeof(object))
                {
                    switch (method.Name)
                    {
                        case "Equals": result = call.Args[0] != null && ReferenceEquals(call.Args[0], GetTransparentProxy()); break;
                        case "GetHashCode": result = m_methodCaller.URI.GetHashCode(); break;
                        case "ToString": result = "[HessianProxy " + m_methodCaller.URI + "]"; break;
                        case "GetType": result = m_proxyType; break;
                        default: result = null; break;
                    }
                }
                else if (call.MethodName == "GetHessianURL" && call.ArgCount == 0)
                {
                    result = m_methodCaller.URI.ToString();
                }
                else
                {
                    result = m_methodCaller.DoHessianMethodCall(call.Args, method ?? m_proxyType.GetMethod(call.MethodName, (Type[])call.MethodSignature));
                }
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
            catch (Exception ex)
            {
                return new ReturnMessage(ex, call);
            }
        }

        public bool CanCastTo(Type fromType, object o)
        {
            return fromType == m_proxyType || fromType.IsAssignableFrom(m_proxyType) || fromType == typeof(IHessianProxyStandard);
        }

        public string TypeName
        {
            get { return m_proxyType.Name; }
            set { }
        }
    }
}
