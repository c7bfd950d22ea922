/*
 * Same label result as FedExLabelApiModel with an added integer id property; it is the element
 * type of FedExShipmentModel.Lst_FedExLabels. Each property stores its value unchanged, and Label
 * keeps the caller's byte array by reference rather than a copy.
 */
namespace GalvaDex.Model.FedEx.API
{
    public class FedExLabelModel
    {
        /// <summary>
        /// Only LabelType and ErrInfo have empty-string defaults; every other field starts as null,
        /// 0 or false.
        /// </summary>
        private string _labelType = "";
        private int _id;
        private string _trackingnumber;
        private string _ctrackingnumber;
        /// <summary>
        /// Plain int with no range check, so 0 is both the default and a value a caller may set,
        /// and the two cannot be told apart.
        /// </summary>
        private int _sequenceNumber;
        private byte[] _label;
        private bool _isError;
        /// <summary>
        /// ErrInfo is never tied to IsError here, so a reader must check each separately.
        /// </summary>
        private string errInfo = "";

        public int id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }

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
