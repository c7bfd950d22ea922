// Stand-in for HessianCSharp.client.CHessianProxy (HessianCSharp library, not served).
using System;
using System.IO;
using System.Net;
using System.Reflection;
using HessianCSharp.io;

namespace HessianCSharp.client
{
    /// <summary>Sends one proxy call as a Hessian request by HTTP POST and reads the reply.</summary>
    public class CHessianProxy
    {
        private readonly CHessianProxyFactory m_factory;
        private readonly Uri m_uri;
        private readonly NetworkCredential m_credentials;

        public CHessianProxy(CHessianProxyFactory factory, Uri uri)
        {
            m_factory = factory;
            m_uri = uri;
        }

        public CHessianProxy(CHessianProxyFactory factory, Uri uri, string username, string password) : this(factory, uri)
        {
            m_credentials = new NetworkCredential(username, password);
        }

        /// <summary>The service route (relative to the factory's BaseAddress).</summary>
        public virtual Uri URI
        {
            get { return m_uri; }
        }

        /// <summary>
        /// Faults answered by the service come back as the service's exception; other failures as a
        /// CHessianException.
        /// </summary>
        public object DoHessianMethodCall(object[] args, MethodInfo methodInfo)
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(m_factory.GetServiceUri(m_uri));
                request.Method = "POST";
                request.ContentType = "x-application/hessian";
                request.Timeout = (int)Math.Min(int.MaxValue, Math.Max(1, m_factory.Timeout.TotalMilliseconds));
                request.ReadWriteTimeout = request.Timeout;
                request.Proxy = null;
                if (m_credentials != null) { request.Credentials = m_credentials; }

                var body = new MemoryStream();
                string method = methodInfo.Name;
                if (m_factory.IsOverloadEnabled) { method += "__" + (args == null ? 0 : args.Length); }
                m_factory.GetHessianOutput(body).Call(method, args);
                request.ContentLength = body.Length;
                using (var requestStream = request.GetRequestStream())
                {
                    body.Position = 0;
                    body.CopyTo(requestStream);
                }

                HttpWebResponse response;
                try { response = (HttpWebResponse)request.GetResponse(); }
                catch (WebException ex) when (ex.Response is HttpWebResponse failed && failed.ContentType != null && failed.ContentType.Contains("hessian"))
                {
                    response = failed;
                }
                using (response)
                {
                    var reply = new MemoryStream();
                    using (var responseStream = response.GetResponseStream()) { responseStream.CopyTo(reply); }
                    reply.Position = 0;
                    return ReadReply(reply, methodInfo.ReturnType);
                }
            }
            catch (CHessianException ex) when (ex.FaultWrapper && ex.InnerException != null)
            {
                throw ex.InnerException;
            }
            catch (CHessianException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CHessianException("Exception by proxy call\n" + ex.Message, ex);
            }
        }

        private object ReadReply(Stream stream, Type returnType)
        {
            int code = stream.ReadByte();
            if (code == 'H')
            {
                stream.ReadByte();
                stream.ReadByte();
                return m_factory.GetHessian2Input(stream).ReadReply(returnType);
            }
            if (code == 'r')
            {
                stream.ReadByte();
                stream.ReadByte();
                return m_factory.GetHessian1Input(stream).ReadReply(returnType);
            }
            throw new CHessianException("'" + (char)code + "' is an unknown code");
        }
    }
}
