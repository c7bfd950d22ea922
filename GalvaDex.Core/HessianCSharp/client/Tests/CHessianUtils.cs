/*
 * Runs service calls in-process for tests. A proxy intercepts each interface call, encodes it with
 * the Hessian writer and passes the bytes straight to a server skeleton over memory streams, so no
 * request goes out. The implementing class is found by scanning loaded assemblies and the DLLs
 * next to the entry assembly for types whose interface route URL matches the called interface.
 * That route table is built once and cached. The reply bytes are then decoded as Hessian 2
 * (leading 'H') or Hessian 1 (leading 'r').
 */
using GalvaDex.WebService.Utility;
using GalvaDex.WebService.Utility.Tests.Web;
using HessianCSharp.client;
using HessianCSharp.client.Extensions;
using HessianCSharp.io;
using HessianCSharp.server;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Web;
using System.Web.SessionState;

namespace HessianCSharp.client.Tests
{
    public class CHessianFakeCreator : ICHessianCreator
    {
        /// <summary>
        /// Runs once, before the type is first used, so the entry assembly and a fake HttpContext
        /// are in place before any proxy is created. The fake context replaces whatever
        /// HttpContext.Current held.
        /// </summary>
        static CHessianFakeCreator()
        {
            SetEntryAssembly();
            HttpContext.Current = FakeHttpContext.GetFakeHttpContext();
        }
        /// <summary>
        /// Reads and writes a static value on FakeHttpContext, so setting it through any instance
        /// affects all of them.
        /// </summary>
        public Uri Uri { get { return FakeHttpContext.Uri; } set { FakeHttpContext.Uri = value; } }
        /// <summary>
        /// Mirrors the regular creator but builds a CHessianFakeProxyFactory, a new one per call.
        /// </summary>
        public T Create<T>(Uri baseAddress, TimeSpan? timeout = null)
        {
            var factory = new CHessianFakeProxyFactory();
            factory.BaseAddress = baseAddress;
            if (timeout != null) { factory.Timeout = timeout.Value; }
            return factory.Create<T>();
        }
        public static void SetEntryAssembly()
        {
            // GetCallingAssembly returns the assembly of the method that called this one. Called
            // from the static constructor, that is this class's own assembly, and its folder is
            // then the one InitRoutes scans.
            SetEntryAssembly(Assembly.GetCallingAssembly());
        }
        public static void SetEntryAssembly(Assembly assembly)
        {
            // Sets private framework fields by reflection. GetField returns null when a field name
            // is absent (Mono names them otherwise), and the SetValue is then skipped.
            AppDomainManager dm = new AppDomainManager();
            // The entry assembly is set on a new manager, and the manager is then installed on the
            // current domain so that Assembly.GetEntryAssembly can report it.
            var entryAssemblyfield = dm.GetType().GetField("m_entryAssembly", BindingFlags.Instance | BindingFlags.NonPublic);
            entryAssemblyfield?.SetValue(dm, assembly);

            AppDomain domain = AppDomain.CurrentDomain;
            var domainManagerField = domain.GetType().GetField("_domainManager", BindingFlags.Instance | BindingFlags.NonPublic);
            domainManagerField?.SetValue(domain, dm);
        }
    }
    /// <summary>
    /// Carries out one intercepted call. It encodes the method call, runs it through a skeleton
    /// against a freshly created implementation and decodes the reply, all in memory.
    /// </summary>
    public class CHessianFakeMethodCaller
    {
        /// <summary>
        /// The session key whose IDictionary entries AddCustomHeadersToRequest adds as headers.
        /// </summary>
        public const string CUSTOM_HEADER_KEY = "__CUSTOM_HEADERS";
        private CHessianFakeProxyFactory m_CHessianProxyFactory = null;
        private Uri m_uriHessianServiceUri = null;
        private NetworkCredential m_credentials;


        public virtual Uri URI
        {
            get { return m_uriHessianServiceUri; }
        }

        public CHessianFakeMethodCaller(CHessianFakeProxyFactory hessianProxyFactory, Uri uri)
        {
            this.m_CHessianProxyFactory = hessianProxyFactory;
            this.m_uriHessianServiceUri = uri;
        }

        public CHessianFakeMethodCaller(CHessianFakeProxyFactory hessianProxyFactory, Uri uri, String username, String password)
        {
            this.m_CHessianProxyFactory = hessianProxyFactory;
            this.m_uriHessianServiceUri = uri;
            this.m_credentials = new NetworkCredential(username, password);
        }

        /// <summary>
        /// The request bytes go to outMemStream and the skeleton writes its reply into
        /// overallRequestResponseMemStream. The finally block closes both streams on every path.
        /// </summary>
        public object DoHessianMethodCall(object[] arrMethodArgs, MethodInfo methodInfo)
        {
            Type[] argTypes = GetArgTypes(arrMethodArgs);
            Stream overallRequestResponseMemStream = new MemoryStream();

            Stream outMemStream = new MemoryStream();
            try
            {

                // A fake context is installed only when none is current, so an existing context is
                // kept.
                if (HttpContext.Current == null)
                {
                    HttpContext.Current = FakeHttpContext.GetFakeHttpContext();
                }

                var relativeUri = new Uri(string.Format("{0}/{1}{2}", m_uriHessianServiceUri.ToString(), HttpUtility.UrlEncode(methodInfo.Name), m_CHessianProxyFactory.UrlSuffix), UriKind.RelativeOrAbsolute);
                var connUri = string.Format("{0}{1}", m_uriHessianServiceUri.ToString(), m_CHessianProxyFactory.UrlSuffix);

                AbstractHessianOutput output = m_CHessianProxyFactory.GetHessianOutput(outMemStream);

                String mangleName = methodInfo.Name;

                // With overloading enabled, the argument count is appended to the name. For
                // example, Find(a, b) is sent as "Find__2", and a call with a null argument array
                // is sent as "Find__0".
                if (m_CHessianProxyFactory.IsOverloadEnabled)
                {
                    if (arrMethodArgs != null)
                    {
                        mangleName += "__" + arrMethodArgs.Length;
                    }
                    else
                    {
                        mangleName += "__0";
                    }
                }

                output.Call(mangleName, arrMethodArgs);

                // Rewinds so the skeleton reads the request from its first byte.
                outMemStream.Position = 0;

                // A new implementation instance is created for every call. It is located through
                // the route of the interface that declares the method.
                var service = GetServiceInstance(methodInfo.DeclaringType);
                var skeleton = new CHessianFakeSkeleton(service.GetType(), service);
                skeleton.invoke(outMemStream, overallRequestResponseMemStream);

                // Rewinds so the reply is parsed from its first byte.
                overallRequestResponseMemStream.Position = 0;
                Stream stream = overallRequestResponseMemStream;
                int code = stream.ReadByte();

                // In Hessian 2 the reply starts with 'H' and two version bytes. Those two bytes
                // are skipped here before the reader takes over.
                if (code == 'H')
                {
                    stream.ReadByte();
                    stream.ReadByte();

                    return m_CHessianProxyFactory.GetHessian2Input(stream).ReadReply(methodInfo.ReturnType);
                }
                else if (code == 'r')
                {
                    // In Hessian 1 the reply starts with 'r' and two version bytes. These are
                    // skipped, then the body is read as the method's return type, and
                    // CompleteReply consumes the closing marker.
                    stream.ReadByte();
                    stream.ReadByte();

                    AbstractHessianInput input = m_CHessianProxyFactory.GetHessian1Input(stream);
                    input.StartReplyBody();

                    Object value = input.ReadObject(methodInfo.ReturnType);

                    input.CompleteReply();

                    return value;
                }

                else
                {
                    // Any other first byte ends up here. That includes -1, which ReadByte returns
                    // for an empty reply.
                    throw new CHessianException("'" + (char)code + "' is an unknown code");
                }



            }
            catch (Exception ex)
            {
                // The type is matched exactly, so only a CHessianException itself is rethrown or
                // unwrapped. Every other exception, subclasses included, is wrapped with the
                // message prefix "Exception by proxy call" and kept as the inner exception.
                if (ex.GetType().Equals(typeof(CHessianException)))
                {
                    //if we are dealing with an FaultWrapper exception then throw the real exception (which is the inner exception).
                    if ((ex as CHessianException).FaultWrapper)
                    {
                        throw ex.InnerException;
                    }
                    else
                    {
                        throw ex;
                    }
                }
                else
                {
                    CHessianException chessianException = new CHessianException("Exception by proxy call\n" + ex.Message, ex);
                    throw chessianException;
                }
            }
            finally
            {
                if (overallRequestResponseMemStream != null)
                {
                    overallRequestResponseMemStream.Close();
                }
                if (outMemStream != null)
                {
                    outMemStream.Close();
                }
            }
        }


        /// <summary>
        /// A null array gives an empty array, and a null argument gives a null entry. For example,
        /// ("a", null, 3) yields [String, null, Int32].
        /// </summary>
        public static Type[] GetArgTypes(object[] arrArgs)
        {
            if (arrArgs == null) { return new Type[0]; }
            Type[] retVal = new Type[arrArgs.Length];
            for (int i = 0; i < retVal.Length; i++)
            {
                if (arrArgs[i] == null)
                {
                    retVal[i] = null;
                }
                else
                {
                    retVal[i] = arrArgs[i].GetType();
                }
            }
            return retVal;
        }

        /// <summary>
        /// Resolves the URI against the factory's base address when one is set. The timeout cast
        /// applies before the multiplication, so it is truncated to whole seconds: 2.5 s becomes
        /// 2000 ms.
        /// </summary>
        private WebRequest OpenConnection(Uri uri)
        {
            Uri fullQualifiedUri = null;
            if (m_CHessianProxyFactory.BaseAddress == null)
            {
                fullQualifiedUri = uri;
            }
            else
            {
                fullQualifiedUri = new Uri(m_CHessianProxyFactory.BaseAddress, uri);
            }

            WebRequest request = WebRequest.Create(fullQualifiedUri);

            request.Timeout = (int)m_CHessianProxyFactory.Timeout.TotalSeconds * 1000;
            if (m_credentials != null) { request.Credentials = m_credentials; }

            return request;
        }
        private AbstractHessianInput GetHessianInput(Stream stream)
        {
            return new CHessianInput(stream);
        }

        private CHessianOutput GetHessianOutput(Stream stream)
        {
            return new CHessianOutput(stream);
        }

        /// <summary>
        /// Each header name is the entry's key with "X-" in front. A null key gives the name "X-".
        /// </summary>
        private void AddCustomHeadersToRequest(WebRequest request, HttpSessionState session)
        {
            if (session[CUSTOM_HEADER_KEY] != null)
            {
                foreach (DictionaryEntry header in (session[CUSTOM_HEADER_KEY] as IDictionary))
                {
                    request.Headers.Add("X-" + header.Key?.ToString(), header.Value.ToString());
                }
            }
        }

        /// <summary>
        /// Looks up the interface's route URL in the cached route table and instantiates the mapped
        /// class with its parameterless constructor. A missing route throws NotImplementedException
        /// naming the interface.
        /// </summary>
        private object GetServiceInstance(Type interfaceType)
        {
            Type instanceType = null;
            string uriImp = CHessianFakeRoutes.GetFaceUrl(interfaceType, m_CHessianProxyFactory.UrlSuffix);
            // The suffix only takes effect on the first call in the process. Later calls return
            // the cached table whatever suffix they pass.
            Dictionary<string, Type> dic = CHessianFakeRoutes.InitRoutes(m_CHessianProxyFactory.UrlSuffix);
            if (dic.ContainsKey(uriImp))
            {
                instanceType = dic[uriImp];
            }

            if (instanceType == null)
            {
                throw new NotImplementedException("未找到接口" + interfaceType.Name + "实现类");
            }
            return Activator.CreateInstance(instanceType);
        }
        private static object m_typeLock = new object();
    }
    /// <summary>
    /// Acts as the backend of a transparent proxy: every call on the proxy arrives in Invoke as a
    /// message. Members matching Object's are answered locally from the URI and the proxied type,
    /// and all other interface methods go through the method caller.
    /// </summary>
    public class CHessianFakeProxyStandardImpl : RealProxy, IRemotingTypeInfo, IHessianProxyStandard
    {
        private CHessianFakeMethodCaller m_methodCaller = null;
        private Type m_proxyType = null;


        /// <summary>
        /// The RealProxy base is typed as IHessianProxyStandard. Casts to the service interface
        /// succeed through CanCastTo.
        /// </summary>
        public CHessianFakeProxyStandardImpl(Type proxyType, CHessianFakeProxyFactory hessianProxyFactory, Uri uri) :
            base(typeof(IHessianProxyStandard))
        {
            this.m_proxyType = proxyType;
            this.m_methodCaller = new CHessianFakeMethodCaller(hessianProxyFactory, uri);
        }

        public CHessianFakeProxyStandardImpl(Type proxyType, CHessianFakeProxyFactory hessianProxyFactory, Uri uri, String username, String password) :
            base(typeof(IHessianProxyStandard))
        {
            this.m_proxyType = proxyType;
            this.m_methodCaller = new CHessianFakeMethodCaller(hessianProxyFactory, uri, username, password);
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage methodCallMsg = new MethodCallMessageWrapper((IMethodCallMessage)msg);

            // Returns null when the proxied interface does not declare a method with that exact
            // name and signature. Members inherited from Object are such a case, since GetMethod
            // on an interface does not search Object.
            MethodInfo methodInfo = GetMethodInfoForMethodBase(methodCallMsg);

            Type[] argTypes = CHessianFakeMethodCaller.GetArgTypes(methodCallMsg.Args);
            Object retVal = null;
            if (methodInfo != null)
            {
                // Equality compares service URIs. It is true only when the argument is a
                // CHessianProxy whose URI equals this caller's URI.
                if (methodInfo.Name.Equals("Equals") && argTypes != null && argTypes.Length == 1 && argTypes[0].IsAssignableFrom(typeof(Object)))
                {
                    Object compare = methodCallMsg.Args[0];
                    if (compare == null) { retVal = false; }
                    else if (compare.GetType().Equals(typeof(CHessianProxy)) || compare.GetType().IsAssignableFrom(typeof(CHessianProxy)))
                    {
                        retVal = m_methodCaller.URI.Equals(((CHessianProxy)compare).URI);
                    }
                    else { retVal = false; }
                }
                else if (methodInfo.Name.Equals("GetHashCode") && argTypes.Length == 0)
                {
                    retVal = m_methodCaller.URI.GetHashCode();
                }
                else if (methodInfo.Name.Equals("GetHessianURL"))
                {
                    retVal = m_methodCaller.URI.ToString();
                }
                else if (methodInfo.Name.Equals("ToString") && argTypes.Length == 0)
                {
                    retVal = "[HessianProxy " + m_methodCaller.URI?.ToString() + "]";
                }
                else if (methodInfo.Name.Equals("GetType") && argTypes.Length == 0)
                {
                    retVal = m_proxyType;
                }
                else
                {
                    // Every other interface method is executed in-process through the skeleton.
                    retVal = m_methodCaller.DoHessianMethodCall(methodCallMsg.Args, methodInfo);
                }
            }
            else if (methodCallMsg.MethodName.Equals("GetType") && methodCallMsg.ArgCount == 0)
            {
                retVal = m_proxyType;
            }
            // The original arguments are passed back as the out arguments, so ref and out
            // parameters come back as they went in.
            return new ReturnMessage(retVal, methodCallMsg.Args, methodCallMsg.ArgCount, methodCallMsg.LogicalCallContext, methodCallMsg);
        }


        #region IRemotingTypeInfo Members

        /// <summary>
        /// A cast succeeds to the proxied interface or to any type it is assignable to, such as its
        /// base interfaces.
        /// </summary>
        public bool CanCastTo(Type fromType, object obj)
        {
            return (fromType.Equals(m_proxyType) || fromType.IsAssignableFrom(m_proxyType));
        }

        /// <summary>
        /// The setter ignores the value, so the name always comes from the proxied type.
        /// </summary>
        public string TypeName { get { return this.m_proxyType.Name; } set { } }

        #endregion

        /// <summary>
        /// MethodSignature carries the parameter types, so the lookup matches the exact overload
        /// that was called.
        /// </summary>
        private MethodInfo GetMethodInfoForMethodBase(IMethodCallMessage methodMessage)
        {
            Type[] argTypes = (Type[])methodMessage.MethodSignature;

            return this.m_proxyType.GetMethod(methodMessage.MethodName, argTypes);
        }

    }
    /// <summary>
    /// Builds, once per process, the map from route URL to the class that implements the interface
    /// with that route.
    /// </summary>
    public class CHessianFakeRoutes
    {
        private static Dictionary<string, Type> _routeDictionary = null;
        private static readonly object objLock = new object();
        public static Dictionary<string, Type> InitRoutes(string urlSuffix)
        {
            // The lock makes the first build happen once even when callers run concurrently. Every
            // later call returns the same dictionary.
            lock (objLock)
            {
                if (_routeDictionary != null) { return _routeDictionary; }

                Dictionary<string, Type> ret_RouteDictionary = new Dictionary<string, Type>();

                // Every DLL in the entry assembly's folder that is not already loaded and not
                // excluded is loaded so its types can be scanned. Load failures are ignored. Where the
                // entry assembly is unset and cannot be replaced (Mono test host), this assembly's folder is used.
                string[] dllList = Directory.GetFiles(Path.GetDirectoryName((Assembly.GetEntryAssembly() ?? typeof(CHessianFakeRoutes).Assembly).Location), "*.dll");
                Assembly[] domainAssemblies = AppDomain.CurrentDomain.GetAssemblies();

                foreach (string dllFile in dllList)
                {
                    // Files whose names start with an excluded prefix are never loaded.
                    if (Excluded(Path.GetFileName(dllFile))) { continue; }

                    bool assemblyLoaded = false;
                    foreach (Assembly a in domainAssemblies)
                    {
                        // Paths are compared case-insensitively. Location throws for dynamic
                        // assemblies, and the empty catch skips them.
                        try
                        {
                            if (Excluded(a.FullName)) { continue; }
                            if (a.Location.ToLower() == dllFile.ToLower())
                            {
                                assemblyLoaded = true;
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }

                    try
                    {
                        if (assemblyLoaded) { continue; }
                        Assembly a = Assembly.LoadFrom(dllFile);
                    }
                    catch (Exception ex)
                    {
                    }

                }

                // Re-reads the assembly list so that the assemblies just loaded are scanned too.
                domainAssemblies = AppDomain.CurrentDomain.GetAssemblies();
                foreach (Assembly a in domainAssemblies)
                {
                    if (Excluded(a.FullName)) { continue; }

                    // Assemblies that only partly load still contribute their loadable types
                    // through GetLoadableTypes.
                    var allServicesAndInterfaces = from t in GetLoadableTypes(a)
                                                   where t.GetInterfaces().Any()
                                                   select new { Type = t, Interfaces = t.GetInterfaces() };

                    foreach (var service in allServicesAndInterfaces)
                    {
                        foreach (var interfaceType in service.Interfaces)
                        {
                            // Interface types are never taken as implementers. Interfaces under an
                            // excluded prefix are skipped, and so are those with a null FullName,
                            // such as generic interfaces still containing type parameters.
                            if (!service.Type.IsInterface && interfaceType.FullName != null && !Excluded(interfaceType.FullName))
                            {

                                var url = GetFaceUrl(interfaceType, urlSuffix);

                                // The first implementer found wins, and later classes implementing
                                // the same interface are ignored. Which class is mapped therefore
                                // depends on assembly and type order.
                                if (!ret_RouteDictionary.ContainsKey(url))
                                {
                                    ret_RouteDictionary.Add(url, service.Type);
                                }
                            }
                        }
                    }
                }

                _routeDictionary = ret_RouteDictionary;
                return _routeDictionary;
            }
        }

        private static IEnumerable<Type> GetLoadableTypes(Assembly assembly)
        {
            if (assembly == null)
                throw new ArgumentNullException("assembly");
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // A partly loadable assembly reports the types that failed as null entries, and
                // those are dropped here.
                return e.Types.Where(t => t != null);
            }
        }
        /// <summary>
        /// A case-insensitive prefix test used for file names, assembly full names and interface
        /// full names alike. For example, "SystemTools.dll" is excluded as well.
        /// </summary>
        private static bool Excluded(string fileName)
        {
            var c = StringComparison.OrdinalIgnoreCase;
            if (fileName.StartsWith("System", c)
                || fileName.StartsWith("Microsoft", c)
                || fileName.StartsWith("Devexpress", c)
                || fileName.StartsWith("IKVM", c))
                return true;
            return false;
        }
        /// <summary>
        /// A route from the attribute is trimmed, given a leading slash and lowercased, without the
        /// suffix: "Orders/Get" gives "/orders/get". Otherwise the namespace-qualified name becomes
        /// a path with the suffix appended: IOrder in Shop.Api with suffix ".hessian" gives
        /// "/shop/api/iorder.hessian". A null attribute route, or a type with no namespace, gives
        /// an empty string.
        /// </summary>
        public static string GetFaceUrl(Type face, string urlSuffix)
        {
            object routeAttribute = (from customAttribute in face.GetCustomAttributes(typeof(HessianRouteAttribute), false)
                                     select customAttribute).FirstOrDefault();

            if (routeAttribute != null)
            {
                string uri = ((HessianRouteAttribute)routeAttribute).Uri;
                if (uri == null) { return ""; }
                uri = uri.Trim();
                if (!uri.StartsWith("/")) { uri = "/" + uri; }
                uri = uri.ToLower();
                return uri;
            }
            else if (routeAttribute != null || face.Namespace != null)
            {
                return ("/" + (face.Namespace + "." + face.Name).Replace(".", "/") + urlSuffix).ToLower();
            }
            return "";
        }
    }
}
