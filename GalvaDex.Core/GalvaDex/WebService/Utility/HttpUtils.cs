/*
 * Keeps one process-wide base URI in static state shared by all callers; ApiBaseAddress reads it
 * as a string or null and sets it from text.
 */
using System;

namespace GalvaDex.WebService.Utility
{
    public class HttpUtils
    {
        private static Uri base_address = null;
        public static Uri BaseAddress { get => base_address; set => base_address = value; }

        public static string ApiBaseAddress
        {
            get
            {
                return BaseAddress != null ? BaseAddress.ToString() : null;
            }

            set
            {
                var final_url = value;
                if (!string.IsNullOrWhiteSpace(value) && !final_url.StartsWith("http"))
                {
                    final_url = "http://" + value;
                }
                if (!string.IsNullOrWhiteSpace(final_url))
                {
                    base_address = new Uri(final_url);
                }
            }
        }
    }
}
