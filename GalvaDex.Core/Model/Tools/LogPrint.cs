/*
 * Carries one print log record: the user, the transfer number and a description.
 */
using System;

namespace GalvaDex.Model.Tools
{
    public class LogPrint
    {
        public int uid { get; set; }
        public string userName { get; set; }
        public string TransferNumber { get; set; }
        /// <summary>
        /// Not stored: each read returns the current local time.
        /// </summary>
        public DateTime printTimer { get => DateTime.Now; }
        public string description { get; set; }
    }
}
