/*
 * Stores one label record: the label text and its labelType, keyed by IdentificationNumber and
 * TrackingNumber. Every string field starts as null, and isUpLoad starts as false. The System
 * import is needed only for the Obsolete attribute on isUpLoad.
 */
using System;

namespace GalvaDex.Model.UPS
{
    /// <summary>
    /// UpsLabel
    /// 对应表：UpsLabel 
    /// </summary>
    public class UpsLabel
    {
        private int _id;
        private string _identificationnumber;
        private string _trackingnumber;
        /// <summary>
        /// The label content is held as a single string. This class does no encoding or decoding of
        /// it.
        /// </summary>
        private string _label;
        private string _labelType;
        /// <summary>
        /// This is the backing field for isUpLoad, which carries the Obsolete attribute. Code that
        /// reads or writes that property gets a build warning, but the value is still stored and
        /// returned as normal.
        /// </summary>
        private bool _isupload;

        /// <summary>
        /// id
        /// </summary>
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// IdentificationNumber
        /// </summary>
        public string IdentificationNumber
        {
            get { return _identificationnumber; }
            set { _identificationnumber = value; }
        }

        /// <summary>
        /// TrackingNumber
        /// </summary>
        public string TrackingNumber
        {
            get { return _trackingnumber; }
            set { _trackingnumber = value; }
        }

        /// <summary>
        /// label
        /// </summary>
        public string label
        {
            get { return _label; }
            set { _label = value; }
        }

        /// <summary>
        /// labelType
        /// </summary>
        public string labelType
        {
            get { return _labelType; }
            set { _labelType = value; }
        }

        /// <summary>
        /// isUpLoad
        /// </summary>
        [Obsolete("This class is obsolete;")]
        public bool isUpLoad
        {
            get { return _isupload; }
            set { _isupload = value; }
        }
    }
}
