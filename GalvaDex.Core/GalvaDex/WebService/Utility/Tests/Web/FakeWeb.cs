/*
 * Plain settings bag giving a fake request its server name and relative URL.
 */
namespace GalvaDex.WebService.Utility.Tests.Web
{
    public class FakeWeb
    {
        public string ServerName { get; set; } = "";
        public string RelativeUrl { get; set; } = "";
        public string Query { get; set; } = "";
    }
}
