/*
 * Holds one packaging entry with Id, Ccode, Cname, Ccnname and Isstop, exposed as plain properties
 * over backing fields. None of them is validated.
 */
namespace GalvaDex.Model.FedEx
{
    public class FedExPackingModel
    {
        private int _id;
        private string _ccode;
        private string _cname;
        private string _ccnname;
        private bool _isstop;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string Ccode
        {
            get { return _ccode; }
            set { _ccode = value; }
        }
        public string Cname
        {
            get { return _cname; }
            set { _cname = value; }
        }
        public string Ccnname
        {
            get { return _ccnname; }
            set { _ccnname = value; }
        }
        /// <summary>
        /// Isstop starts false until a caller sets it.
        /// </summary>
        public bool Isstop
        {
            get { return _isstop; }
            set { _isstop = value; }
        }
    }
}
