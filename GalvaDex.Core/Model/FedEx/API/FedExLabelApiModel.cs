/*
 * Holds one label result, pairing a tracking number, a second tracking number and a sequence
 * number with the label image bytes, an error flag and an error message. Setters store values
 * unchanged, so Label keeps the caller's array by reference, and later changes to that array show
 * through the property.
 */
namespace GalvaDex.Model.FedEx.API
{
    public class FedExLabelApiModel
    {
        /// <summary>
        /// Only LabelType and ErrInfo start empty; the tracking numbers and Label start null, so a
        /// fresh instance has no label bytes to read.
        /// </summary>
        private string _labelType = "";
        private string _trackingnumber;
        private string _ctrackingnumber;
        private int _sequenceNumber;
        private byte[] _label;
        /// <summary>
        /// IsError and ErrInfo are independent: setting one never sets the other, so IsError can
        /// read false while ErrInfo holds text, and IsError can read true while ErrInfo is still
        /// empty.
        /// </summary>
        private bool _isError;
        private string errInfo = "";

        public string TrackingNumber
        {
            get
            {
                return _trackingnumber;
            }

            set
            {
                _trackingnumber = value;
            }
        }

        public string cTrackingNumber
        {
            get
            {
                return _ctrackingnumber;
            }

            set
            {
                _ctrackingnumber = value;
            }
        }

        public int SequenceNumber
        {
            get
            {
                return _sequenceNumber;
            }

            set
            {
                _sequenceNumber = value;
            }
        }

        public string LabelType
        {
            get
            {
                return _labelType;
            }

            set
            {
                _labelType = value;
            }
        }

        public byte[] Label
        {
            get
            {
                return _label;
            }

            set
            {
                _label = value;
            }
        }

        public bool IsError
        {
            get
            {
                return _isError;
            }

            set
            {
                _isError = value;
            }
        }

        public string ErrInfo
        {
            get { return errInfo; }
            set { errInfo = value; }
        }
    }
}
