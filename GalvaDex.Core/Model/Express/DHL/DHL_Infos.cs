/*
 * Plain property bags with no logic: Request carries the destination country name and code, city,
 * postcode, expressType and menu2Id; Response pairs an int status, a message and a success flag
 * with a Data holding result and isSend; ValidateResponse keeps raw_content beside status and
 * message.
 */
using System.Web;

namespace GalvaDex.Model.Express.DHL
{
    public class Request
    {
        public int menu2Id { get; set; }
        public string toCountryName { get; set; }
        public string toCountryCode { get; set; }
        public string toCity { get; set; }
        public string toZipCode { get; set; }
        public string expressType { get; set; }
    }
    public class Response
    {
        public int status { get; set; }
        public string message { get; set; }
        public Data data { get; set; }
        public bool success { get; set; }
    }
    public class Data
    {
        public string result { get; set; }
        public int isSend { get; set; }
    }


    public class ValidateResponse
    {
        public int status { get; set; }
        public string message { get; set; }
        public string raw_content { get; set; }
    }
}
