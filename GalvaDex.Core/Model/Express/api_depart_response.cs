/*
 * Departure result carrying a departure_code; Ack is true when Errors is null or empty, as it is
 * right after construction.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 返回
    /// </summary>
    public class api_depart_response
    {
        public api_depart_response()
        {
            Errors = new List<Error>();
        }

        public bool Ack
        {
            get { return Errors == null || Errors.Count == 0; }
        }

        public List<Error> Errors { get; set; }
        public string departure_code { get; set; }
    }
}
