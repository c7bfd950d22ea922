/*
 * Request and result shapes for a freight price lookup, where a FreightResponse carries either
 * FreightResult rows or error messages.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using wcf.gardevia.com.Model;

namespace GalvaDex.Model
{
    public class FreightRequest
    {        
        [DataMember]
        public decimal fweight { get; set; }
        [DataMember]
        public string ccode { get; set; }
        [DataMember]
        public int nitemtype { get; set; }        
        public string caccount { get; set; }
        [DataMember]
        public string cemskind { get; set; }
    }

    public class FreightResponse
    {
        private List<string> _errMsg;
        /// <summary>
        /// Reads go through the errMsg getter, so the null test never sees null; one added message
        /// turns ack false.
        /// </summary>
        public bool ack { get { return errMsg == null || !(errMsg.Count > 0); } }
        /// <summary>
        /// Never null on read: after assigning null, the next read creates and returns a new empty
        /// list, so callers can Add without a check.
        /// </summary>
        public List<string> errMsg { get { if (_errMsg == null) { _errMsg = new List<string>(); } return _errMsg; } set { _errMsg = value; } }
        /// <summary>
        /// Has no default and stays null until assigned.
        /// </summary>
        public List<FreightResult> Results { get; set; }
    }
    public class FreightResult
    {        
        public decimal price { get; set; }
        public string cemskind { get; set; }
        public int nitemtype { get; set; }
        public decimal ibweight { get; set; }
        public decimal ieweight { get; set; }
        public int ntype { get; set; }
        public string cfrom { get; set; }
        public string ccode { get; set; }
        public string careae { get; set; }
        public string cdes { get; set; }
        public int flag { get; set; }
        public decimal fweight { get; set; }
    }
}
