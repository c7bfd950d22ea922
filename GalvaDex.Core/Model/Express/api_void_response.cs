/*
 * Void result that carries only Errors; Ack is true when that list is null or empty.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Express
{
    public class api_void_response
    {
        public api_void_response()
        {
            Errors = new List<Error>();
        }

        public bool Ack
        {
            get { return Errors == null || Errors.Count == 0; }
        }

        public List<Error> Errors { get; set; }
    }
}
