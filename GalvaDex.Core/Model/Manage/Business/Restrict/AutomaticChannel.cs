/*
 * A condition that pairs an Include flag with a list of channel code strings.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class AutomaticChannel
    {
        public bool Include { get; set; }
        public List<string> ChannelCodes { get; set; }
    }
}
