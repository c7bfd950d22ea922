/*
 * Stands in for the ASP.NET hosting worker request so an HttpContext can be built outside a web
 * server. The constructor records the server name and builds the file path from the relative URL
 * under the temp directory. The overridden getters then report those fixed values, and response
 * bytes written from memory go into an in-memory list instead of being sent.
 */
using System;
using System.Collections;
using System.IO;
using System.Web.Hosting;

namespace GalvaDex.WebService.Utility.Tests.Web
{
    public class FakeWorkerRequest : SimpleWorkerRequest
    {
        public string APP_PATH = Path.GetTempPath();
        public const string APP_VIRT = "/";

        private readonly string _serverName;
        private string _filePath;
        private string _path;
        private ArrayList _responseBodyBytes;

        public FakeWorkerRequest(FakeWeb web)
            : base(String.Empty, String.Empty, String.Empty, String.Empty, null)
        {
            _serverName = web.ServerName;
            _responseBodyBytes = new ArrayList();
            InitFilePath(web);
        }

        private void InitFilePath(FakeWeb web)
        {
            _path = web.RelativeUrl;
            // With an empty RelativeUrl, Path.Combine returns the temp path itself.
            _filePath = Path.Combine(APP_PATH, web.RelativeUrl);
        }

        public override String GetUriPath()
        {
            return "file:///";
        }
        public override String GetFilePath()
        {
            return _path;
        }
        public override String GetFilePathTranslated()
        {
            return _filePath;
        }
        public override String GetAppPath()
        {
            return APP_VIRT;
        }
        public override String GetAppPathTranslated()
        {
            return APP_PATH;
        }
        public override String GetServerName()
        {
            return _serverName;
        }
        public override void SendResponseFromMemory(byte[] data, int length)
        {
            if (length > 0)
            {
                // Copies only the first length bytes of data; a length of zero or less adds
                // nothing.
                var responseBytes = new Byte[length];
                Buffer.BlockCopy(data, 0, responseBytes, 0, length);
                _responseBodyBytes.Add(responseBytes);
            }
        }

        public override void FlushResponse(Boolean finalFlush)
        {
        }
    }
}
