/*
 * Common response shape: an ack flag plus a list of error entries.
 */
using System.Collections.Generic;

namespace wcf.gardevia.com.Model
{
    public interface IResponse
    {
        bool ack { get; set; }
        List<error> errors { get; set; }
    }
}
