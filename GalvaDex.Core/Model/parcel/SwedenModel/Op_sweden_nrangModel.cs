/*
 * Holds a number range record with decimal bounds nmin and nmax, a current value ncurr and a
 * forbidden flag. SwedenNumRangQuey has ntype, nprd and nsuf fields matching the record's, plus a
 * ydate flag and an nbegin/nend pair of dates.
 */
using System;

namespace GalvaDex.Model.parcel.SwedenModel
{
    public class op_sweden_nrang
    {
        public int nid { get; set; }

        public string ntype { get; set; }

        public string pdescr { get; set; }

        public string nprd { get; set; }

        public string nsuf { get; set; }

        public decimal nmin { get; set; }

        public decimal nmax { get; set; }

        public decimal ncurr { get; set; }

        public string ncinput { get; set; }

        public bool forbidden { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime sysdate { get; set; }
    }


    /// <summary>
    /// Its properties wrap private fields with no extra logic, so they behave like auto-properties.
    /// </summary>
    public class SwedenNumRangQuey
    {
        private string _ntype;
        private string _nprd;
        private string _nsuf;
        /// <summary>
        /// When not set, ydate is false and both dates are DateTime.MinValue.
        /// </summary>
        private bool _ydate;
        private DateTime _nbegin;
        private DateTime _nend;
        public string ntype
        {
            get { return _ntype; }
            set { _ntype = value; }
        }
        public string nprd
        {
            get { return _nprd; }
            set { _nprd = value; }
        }
        public string nsuf
        {
            get { return _nsuf; }
            set { _nsuf = value; }
        }
        public bool ydate
        {
            get { return _ydate; }
            set { _ydate = value; }
        }
        public DateTime nbegin
        {
            get { return _nbegin; }
            set { _nbegin = value; }
        }
        public DateTime nend
        {
            get { return _nend; }
            set { _nend = value; }
        }
    }
}
