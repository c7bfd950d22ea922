// Stand-in for HessianCSharp.server.CHessianSkeleton (HessianCSharp library, not served).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using HessianCSharp.io;

namespace HessianCSharp.server
{
    /// <summary>
    /// Server side of a service: decodes a Hessian 1 or 2 call, invokes it on the implementation
    /// and encodes the reply, or a fault carrying the exception's type and message, in the
    /// version of the call.
    /// </summary>
    public class CHessianSkeleton
    {
        private readonly Type m_apiType;
        private readonly object m_service;
        private readonly MethodInfo[] m_methods;

        public CHessianSkeleton(Type api, object service)
        {
            m_apiType = api ?? service.GetType();
            m_service = service;
            var methods = new List<MethodInfo>(m_apiType.GetMethods(BindingFlags.Public | BindingFlags.Instance));
            // Interface methods too, so explicit implementations of a class are found.
            foreach (var i in m_apiType.GetInterfaces()) { methods.AddRange(i.GetMethods()); }
            m_methods = methods.Where(m => m.DeclaringType != typeof(object)).ToArray();
        }

        public Type ApiType { get { return m_apiType; } }

        public virtual void invoke(Stream input, Stream output)
        {
            var buffered = input.CanSeek ? input : Copy(input);
            int first = buffered.ReadByte();
            buffered.Position -= first < 0 ? 0 : 1;
            bool version1 = first == 'c';
            AbstractHessianInput reader = version1 ? (AbstractHessianInput)new CHessianInput(buffered) : new CHessian2Input(buffered);
            AbstractHessianOutput writer = version1 ? (AbstractHessianOutput)new CHessianOutput(output) : new CHessian2Output(output);

            HessianCall call;
            try
            {
                call = reader.ReadCall();
            }
            catch (Exception ex)
            {
                writer.WriteFault("ProtocolException", ex.Message, Detail(ex));
                return;
            }

            object result;
            try
            {
                object[] args;
                var method = FindMethod(call, out args);
                result = method.Invoke(m_service, args);
                if (result is Task task)
                {
                    task.Wait();
                }
            }
            catch (Exception ex)
            {
                var cause = ex;
                while ((cause is TargetInvocationException || cause is AggregateException) && cause.InnerException != null) { cause = cause.InnerException; }
                writer.WriteFault(cause is MissingMethodException ? "NoSuchMethodException" : "ServiceException", cause.Message, Detail(cause));
                return;
            }
            writer.WriteReply(result);
        }

        private static Dictionary<string, string> Detail(Exception ex)
        {
            return new Dictionary<string, string> { { "type", ex.GetType().FullName }, { "message", ex.Message } };
        }

        /// <summary>
        /// Picks the method by name (a "Name__argc" name gives the count) and argument count; among
        /// overloads of one count, the first whose parameters take the arguments.
        /// </summary>
        private MethodInfo FindMethod(HessianCall call, out object[] args)
        {
            string name = call.Method;
            int count = call.Args.Count;
            int mangle = name.LastIndexOf("__", StringComparison.Ordinal);
            int mangledCount;
            if (mangle > 0 && int.TryParse(name.Substring(mangle + 2), out mangledCount))
            {
                name = name.Substring(0, mangle);
                count = mangledCount;
            }
            var candidates = m_methods.Where(m => m.Name == name && m.GetParameters().Length == count).ToList();
            if (candidates.Count == 0)
            {
                candidates = m_methods.Where(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == count).ToList();
            }
            if (candidates.Count == 0) { throw new MissingMethodException(m_apiType.FullName, call.Method); }
            Exception failure = null;
            foreach (var candidate in candidates)
            {
                try
                {
                    var parameters = candidate.GetParameters();
                    args = new object[parameters.Length];
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        var type = parameters[i].ParameterType;
                        if (type.IsByRef) { type = type.GetElementType(); }
                        args[i] = HessianTypes.Convert(i < call.Args.Count ? call.Args[i] : null, type);
                    }
                    return candidate;
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
            }
            throw new CHessianException("the arguments of " + call.Method + " do not fit: " + failure.Message, failure);
        }

        private static Stream Copy(Stream input)
        {
            var copy = new MemoryStream();
            input.CopyTo(copy);
            copy.Position = 0;
            return copy;
        }
    }
}
