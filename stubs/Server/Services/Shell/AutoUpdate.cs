// Stand-in for the update service (not in the tree): GET /up/AutoUpdate/Version and /up/AutoUpdate/Update/<file>.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace Server.Services.Shell
{
    /// <summary>
    /// Offers the newest installer in the folder AutoUpdate beside the database, named GalvaDexSetup_&lt;version&gt;.exe;
    /// with none there it offers version 0.0.0.0, so every client is current.
    /// </summary>
    public class AutoUpdate : IPathHandler
    {
        private const string Prefix = "/up/autoupdate/";

        public static string Folder { get { return Path.Combine(Path.GetDirectoryName(Path.GetFullPath(Db.File)), "AutoUpdate"); } }

        public void Started(ServerHost host) { }

        public bool Handle(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            if (context.Request.HttpMethod != "GET" || !path.ToLowerInvariant().StartsWith(Prefix)) return false;
            string rest = Uri.UnescapeDataString(path.Substring(Prefix.Length));
            byte[] body;
            int status = 200;
            if (rest.Equals("Version", StringComparison.OrdinalIgnoreCase))
            {
                var newest = (Directory.Exists(Folder) ? Directory.GetFiles(Folder, "GalvaDexSetup_*.exe") : new string[0])
                    .Select(f => new { File = Path.GetFileName(f), Version = Version.Parse(Path.GetFileNameWithoutExtension(f).Substring("GalvaDexSetup_".Length)) })
                    .OrderByDescending(f => f.Version).FirstOrDefault();
                body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(newest == null
                    ? new { Version = "0.0.0.0", Url = "", Description = "" }
                    : new { Version = newest.Version.ToString(), Url = "Update/" + newest.File, Description = newest.File }));
            }
            else if (rest.StartsWith("Update/", StringComparison.OrdinalIgnoreCase) && File.Exists(Path.Combine(Folder, Path.GetFileName(rest))))
            {
                body = File.ReadAllBytes(Path.Combine(Folder, Path.GetFileName(rest)));
            }
            else
            {
                status = 404;
                body = Encoding.UTF8.GetBytes("no update at " + path);
            }
            context.Response.StatusCode = status;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.OutputStream.Close();
            return true;
        }
    }
}
