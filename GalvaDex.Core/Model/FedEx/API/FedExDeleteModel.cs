/*
 * Request and response shapes for deleting a FedEx shipment by tracking number. The request names
 * the record, the users and the account involved, plus a test flag. The response reports success
 * and a notification text. Both are plain holders whose setters store values unchanged without
 * validation.
 */
namespace GalvaDex.Model.FedEx.API
{
    public class FedExDeleteRequestModel
    {
        /// <summary>
        /// Defaults to empty rather than null, while AccountNumber stays null until set; the ints
        /// start at 0 and IsTest at false.
        /// </summary>
        private string _TrackingNumber = "";

        public int Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        public int UserId
        {
            get
            {
                return userId;
            }

            set
            {
                userId = value;
            }
        }

        public int LoginUserId
        {
            get
            {
                return loginUserId;
            }

            set
            {
                loginUserId = value;
            }
        }

        public string TrackingNumber
        {
            get
            {
                return _TrackingNumber;
            }

            set
            {
                _TrackingNumber = value;
            }
        }

        public bool IsTest
        {
            get
            {
                return isTest;
            }

            set
            {
                isTest = value;
            }
        }

        public string AccountNumber
        {
            get
            {
                return _AccountNumber;
            }

            set
            {
                _AccountNumber = value;
            }
        }

        /// <summary>
        /// These backing fields are declared after the properties that use them, which works
        /// because C# resolves class members regardless of their order.
        /// </summary>
        private int id;
        private int userId;
        private int loginUserId;
        private bool isTest;
        private string _AccountNumber;
    }
    public class FedExDeleteResponseModel
    {
        /// <summary>
        /// False by default, so a response that is never filled in reads as a failure; Notification
        /// starts empty, not null.
        /// </summary>
        private bool isSucces;
        private string _Notification = "";

        public bool IsSucces
        {
            get
            {
                return isSucces;
            }

            set
            {
                isSucces = value;
            }
        }

        public string Notification
        {
            get
            {
                return _Notification;
            }

            set
            {
                _Notification = value;
            }
        }
    }
}
