/*
 * Shared contract for responses that expose a settable error list.
 */
using System.Collections.Generic;

namespace wcf.gardevia.com.Model
{
    public interface IResponse
    {
        List<error> errors { get; set; }
    }
}
