/*
 * Add-track result whose Ack holds only when Errors is non-null and empty, so a null list reads as
 * failure.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Express
{
    public class AddTrackResult
    {
        public AddTrackResult()
        {
            Errors = new List<Error>();
        }
        public bool Ack
        {
            get { return Errors != null && Errors.Count <= 0; }
        }
        public List<Error> Errors { get; set; }
    }
}
