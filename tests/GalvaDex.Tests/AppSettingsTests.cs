/*
 * Checks that the settings file shipped with the tests selects one local server, and that App.Save
 * writes a changed user name that an XmlSerializer reads back together with that server. The file
 * text and the user name are captured first and put back in the finally block, so later tests see
 * the file as shipped.
 */
using System.IO;
using System.Xml.Serialization;
using GalvaDex.Model.Config;
using Xunit;

namespace GalvaDex.Tests
{
    public class AppSettingsTests
    {
        [Fact]
        public void AppSettings_LoadShippedServer_SaveAndReadBack()
        {
            string shipped = File.ReadAllText(App.FilePath);
            string userName = App.Instance.UserName;
            try
            {
                // The shipped file replaces the built-in server entry (same key) with the local server.
                Assert.Equal("127.0.0.1:8099", App.Instance.Current.Address);
                Assert.Single(App.Instance.Servers);

                App.Instance.UserName = "tester";
                App.Save();

                App saved;
                using (var stream = File.OpenRead(App.FilePath))
                {
                    saved = (App)new XmlSerializer(typeof(App)).Deserialize(stream);
                }
                Assert.Equal("tester", saved.UserName);
                Assert.Equal("127.0.0.1:8099", saved.Current.Address);
            }
            finally
            {
                App.Instance.UserName = userName;
                File.WriteAllText(App.FilePath, shipped);
            }
        }
    }
}
