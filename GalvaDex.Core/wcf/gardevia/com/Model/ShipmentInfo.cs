/*
 * Defines the shipment record that crosses a service boundary, plus the response type returned for
 * a void request. ShipmentInfo is a flat bag of values: every property keeps its value in a
 * private field with no validation, conversion or cross-field logic, so what a caller assigns is
 * what later code reads back. Its attributes decide what leaves the process:
 * DataContractSerializer writes only [DataMember] properties, while XmlSerializer writes every
 * public read/write property that lacks [XmlIgnore]. VoidResponse derives ack from its error list
 * on every read, so failure is reported by adding errors.
 */
using Common.DBUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace wcf.gardevia.com.Model
{
    /// <summary>
    /// Each property below carries exactly one of [DataMember] or [XmlIgnore], so both serializers
    /// handle the same set of members; a new property with neither would be written by
    /// XmlSerializer but skipped by DataContractSerializer. No DataMember sets Name or Order, so
    /// wire names are the property names as cased and DataContractSerializer orders them
    /// alphabetically; renaming a property changes the payload.
    /// </summary>
    [DataContract]    
    public class ShipmentInfo
    {
        /// <summary>
        /// uid and fkey are excluded from both serializers, so a copy rebuilt from a payload has
        /// uid 0 and fkey null.
        /// </summary>
        [XmlIgnore]
        public int uid { get; set; }
        /// <summary>
        /// Each property from here on has the same shape: a private field, a getter that returns
        /// it, and a setter that writes it only when the new value differs.
        /// </summary>
        private string _fkey;
        [XmlIgnore]
        public string fkey { get { return _fkey; } set { if(_fkey != value) { _fkey = value; } } }
        /// <summary>
        /// The return-address group is serialized as free text; nothing here checks the country
        /// value or the postcode format.
        /// </summary>
        [DataMember]
        public string returnAdd1 { get; set; }
        [DataMember]
        public string returnAdd2 { get; set; }
        [DataMember]
        public string returnAdd3 { get; set; }
        [DataMember]
        public string returnPostcode { get; set; }
        [DataMember]
        public string returnCity { get; set; }
        [DataMember]
        public string returnCountry { get; set; }
        private string _costcode;
        [DataMember]
        public string costcode {
            get {
                return _costcode;
            }
            set {                
                // The inequality test only skips storing a value equal to the current one, so the
                // result matches a plain assignment; for strings it compares contents, so null and
                // "" count as different and each is stored as given.
                if (_costcode != value)
                {
                    _costcode = value;                    
                }
            }
        }

        /// <summary>
        /// pno is serialized but oldpno just below is not, so a deserialized copy carries pno only
        /// and reads oldpno as null; any code that uses oldpno must run on the instance where it
        /// was set.
        /// </summary>
        private string _pno;
        [DataMember]
        public string pno { get { return _pno; }
            set {                
                if (_pno != value)
                {
                    _pno = value;                    
                }
            }
        }
        private string _oldpno;
        [XmlIgnore]
        public string oldpno { get { return _oldpno; }
            set {                
                if (_oldpno != value)
                {
                    _oldpno = value;                    
                }
            }
        }
        /// <summary>
        /// The s-prefixed fields, together with scountry further down, are serialized except
        /// scontactperson and svatgst. The r-prefixed group splits differently, so check each
        /// attribute rather than copying one side's pattern.
        /// </summary>
        private string _sname;
        [DataMember]
        public string sname { get { return _sname; }
            set {                
                if (_sname != value)
                {
                    _sname = value;                    
                }
            }
        }
        private string _scontactperson;
        [XmlIgnore]
        public string scontactperson { get { return _scontactperson; }
            set {                
                if (_scontactperson != value)
                {
                    _scontactperson = value;                    
                }
            }
        }
        private string _saddr1;
        [DataMember]
        public string saddr1 { get { return _saddr1; }
            set {                
                if (_saddr1 != value)
                {
                    _saddr1 = value;                    
                }
            }
        }
        private string _saddr2;
        [DataMember]
        public string saddr2 { get { return _saddr2; }
            set {                
                if (_saddr2 != value)
                {
                    _saddr2 = value;                    
                }
            }
        }
        private string _saddr3;
        [DataMember]
        public string saddr3 { get { return _saddr3; }
            set {                
                if (_saddr3 != value)
                {
                    _saddr3 = value;                    
                }
            }
        }
        /// <summary>
        /// semail is serialized, while its counterpart remail is not.
        /// </summary>
        private string _semail;
        [DataMember]
        public string semail { get { return _semail; }
            set {                
                if (_semail != value)
                {
                    _semail = value;                    
                }
            }
        }
        private string _sphone;
        [DataMember]
        public string sphone { get { return _sphone; }
            set {                
                if (_sphone != value)
                {
                    _sphone = value;                    
                }
            }
        }
        private string _sprovince;
        [DataMember]
        public string sprovince { get { return _sprovince; }
            set {                
                if (_sprovince != value)
                {
                    _sprovince = value;                    
                }
            }
        }
        private string _scity;
        [DataMember]
        public string scity { get { return _scity; }
            set {                
                if (_scity != value)
                {
                    _scity = value;                    
                }
            }
        }
        /// <summary>
        /// sccode and scountry are separate strings; neither is filled from the other, so callers
        /// must set each one they need.
        /// </summary>
        private string _sccode;
        [DataMember]
        public string sccode { get { return _sccode; }
            set {                
                if (_sccode != value)
                {
                    _sccode = value;                    
                }
            }
        }
        private string _spostcode;
        [DataMember]
        public string spostcode
        {
            get
            {
                return _spostcode;
            }
            set
            {                
                if (_spostcode != value)
                {
                    _spostcode = value;                    
                }
            }
        }
        /// <summary>
        /// Excluded from both serializers, like rvatgst further down; it lives only in process.
        /// </summary>
        private string _svatgst;
        [XmlIgnore]
        public string svatgst
        {
            get
            {
                return _svatgst;
            }
            set
            {                
                if (_svatgst != value)
                {
                    _svatgst = value;                    
                }
            }
        }
        /// <summary>
        /// The r-prefixed fields are serialized except remail and rvatgst. Unlike the s side,
        /// rcontactperson is serialized, and rreference has no s-side counterpart.
        /// </summary>
        private string _rname;
        [DataMember]
        public string rname { get { return _rname; }
            set {                
                if (_rname != value)
                {
                    _rname = value;                    
                }
            }
        }
        private string _rcontactperson;
        [DataMember]
        public string rcontactperson
        {
            get
            {
                return _rcontactperson;
            }
            set
            {                
                if (_rcontactperson != value)
                {
                    _rcontactperson = value;                    
                }
            }
        }
        private string _raddr1;
        [DataMember]
        public string raddr1 { get { return _raddr1; }
            set {                
                if (_raddr1 != value)
                {
                    _raddr1 = value;                    
                }
            }
        }
        private string _raddr2;
        [DataMember]
        public string raddr2 { get { return _raddr2; }
            set {                
                if (_raddr2 != value)
                {
                    _raddr2 = value;                    
                }
            }
        }
        private string _raddr3;
        [DataMember]
        public string raddr3 { get { return _raddr3; }
            set {                
                if (_raddr3 != value)
                {
                    _raddr3 = value;                    
                }
            }
        }
        /// <summary>
        /// Excluded from serialization, so a receiving side never gets an email for this side of
        /// the shipment.
        /// </summary>
        private string _remail;
        [XmlIgnore]
        public string remail { get { return _remail; }
            set {                
                if (_remail != value)
                {
                    _remail = value;                    
                }
            }
        }
        private string _rcity;
        [DataMember]
        public string rcity { get { return _rcity; }
            set {                
                if (_rcity != value)
                {
                    _rcity = value;                    
                }
            }
        }
        private string _rprovince;
        [DataMember]
        public string rprovince
        {
            get
            {
                return _rprovince;
            }
            set
            {                
                if (_rprovince != value)
                {
                    _rprovince = value;                    
                }
            }
        }
        /// <summary>
        /// Like sccode, rccode is independent of rcountry, which is declared further down.
        /// </summary>
        private string _rccode;
        [DataMember]
        public string rccode { get { return _rccode; }
            set {                
                if (_rccode != value)
                {
                    _rccode = value;                    
                }
            }
        }
        private string _rpostcode;
        [DataMember]
        public string rpostcode
        {
            get
            {
                return _rpostcode;
            }
            set
            {                
                if (_rpostcode != value)
                {
                    _rpostcode = value;                    
                }
            }
        }
        private string _rphone;
        [DataMember]
        public string rphone
        {
            get
            {
                return _rphone;
            }
            set
            {                
                if (_rphone != value)
                {
                    _rphone = value;                    
                }
            }
        }
        private string _rvatgst;
        [XmlIgnore]
        public string rvatgst
        {
            get
            {
                return _rvatgst;
            }
            set
            {                
                if (_rvatgst != value)
                {
                    _rvatgst = value;                    
                }
            }
        }
        /// <summary>
        /// Only this side has a reference field, and it is serialized.
        /// </summary>
        private string _rreference;
        [DataMember]
        public string rreference
        {
            get
            {
                return _rreference;
            }
            set
            {                
                if (_rreference != value)
                {
                    _rreference = value;                    
                }
            }
        }
        /// <summary>
        /// ctype and ctypename are stored independently; setting one never updates the other, so
        /// both need assigning for them to agree on the wire.
        /// </summary>
        private string _ctype;
        [DataMember]
        public string ctype { get { return _ctype; }
            set {                
                if (_ctype != value)
                {
                    _ctype = value;                    
                }
            }
        }
        private string _ctypename;
        [DataMember]
        public string ctypename { get { return _ctypename; }
            set {                
                if (_ctypename != value)
                {
                    _ctypename = value;                    
                }
            }
        }
        /// <summary>
        /// othercontent is not serialized, while rcontent further down is; only rcontent reaches a
        /// receiving side.
        /// </summary>
        private string _othercontent;
        [XmlIgnore]
        public string othercontent { get { return _othercontent; }
            set {                
                if (_othercontent != value)
                {
                    _othercontent = value;                    
                }
            }
        }
        /// <summary>
        /// pweight and ptweight are decimals, while plength, pwidth and pheight are ints, so sizes
        /// hold whole numbers only; an explicit (int) cast of 12.7m gives 12. None of these five is
        /// serialized.
        /// </summary>
        private decimal _pweight;
        [XmlIgnore]
        public decimal pweight { get { return _pweight; }
            set {                
                if (_pweight != value)
                {
                    _pweight = value;                    
                }
            }
        }
        private int _plength;
        [XmlIgnore]
        public int plength
        {
            get
            {
                return _plength;
            }
            set
            {                
                if (_plength != value)
                {
                    _plength = value;                    
                }
            }
        }
        private int _pwidth;
        [XmlIgnore]
        public int pwidth { get { return _pwidth; }
            set {                
                if (_pwidth != value)
                {
                    _pwidth = value;                    
                }
            }
        }
        private int _pheight;
        [XmlIgnore]
        public int pheight { get { return _pheight; }
            set {                
                if (_pheight != value)
                {
                    _pheight = value;                    
                }
            }
        }
        /// <summary>
        /// Defaults to 0 when unset or absent from an incoming payload; nothing keeps it positive
        /// or ties it to the weights.
        /// </summary>
        private int _pquantity;
        [DataMember]
        public int pquantity { get { return _pquantity; }
            set {                
                if (_pquantity != value)
                {
                    _pquantity = value;                    
                }
            }
        }
        private decimal _ptweight;
        [XmlIgnore]
        public decimal ptweight { get { return _ptweight; }
            set {                
                if (_ptweight != value)
                {
                    _ptweight = value;                    
                }
            }
        }
        /// <summary>
        /// Serialized as a decimal with no currency attached; pcurrencycode further down is a
        /// separate field that nothing here links to this value.
        /// </summary>
        private decimal _ptvalu;
        [DataMember]
        public decimal ptvalu { get { return _ptvalu; }
            set {                
                if (_ptvalu != value)
                {
                    _ptvalu = value;                    
                }
            }
        }
        /// <summary>
        /// servercode and serverType further down are separate, unserialized strings; neither is
        /// derived from the other.
        /// </summary>
        private string _servercode;
        [XmlIgnore]
        public string servercode { get { return _servercode; }
            set {                
                if (_servercode != value)
                {
                    _servercode = value;                    
                }
            }
        }
        private string _rcontent;
        [DataMember]
        public string rcontent { get { return _rcontent; }
            set {                
                if (_rcontent != value)
                {
                    _rcontent = value;                    
                }
            }
        }
        /// <summary>
        /// hstariff and ipamount stay in process only; a deserialized copy reads them as null and
        /// 0.
        /// </summary>
        private string _hstariff;
        [XmlIgnore]
        public string hstariff { get { return _hstariff; }
            set {                
                if (_hstariff != value)
                {
                    _hstariff = value;                    
                }
            }
        }
        private decimal _ipamount;
        [XmlIgnore]
        public decimal ipamount { get { return _ipamount; }
            set {                
                if (_ipamount != value)
                {
                    _ipamount = value;                    
                }
            }
        }
        /// <summary>
        /// occode is serialized, unlike the invoice, certificate and export numbers that follow.
        /// </summary>
        private string _occode;
        [DataMember]
        public string occode { get { return _occode; }
            set {                
                if (_occode != value)
                {
                    _occode = value;                    
                }
            }
        }
        /// <summary>
        /// InvoiceNo, certifNo and exportNo are all excluded from both serializers.
        /// </summary>
        private string _InvoiceNo;
        [XmlIgnore]
        public string InvoiceNo { get { return _InvoiceNo; }
            set {                
                if (_InvoiceNo != value)
                {
                    _InvoiceNo = value;                    
                }
            }
        }
        private string _certifNo;
        [XmlIgnore]
        public string certifNo { get { return _certifNo; }
            set {                
                if (_certifNo != value)
                {
                    _certifNo = value;                    
                }
            }
        }
        private string _exportNo;
        [XmlIgnore]
        public string exportNo { get { return _exportNo; }
            set {                
                if (_exportNo != value)
                {
                    _exportNo = value;                    
                }
            }
        }
        /// <summary>
        /// totalweight is the only weight that is serialized; it is not computed from pweight,
        /// ptweight or pquantity, so it does not follow changes to them.
        /// </summary>
        private decimal _totalweight;
        [DataMember]
        public decimal totalweight { get { return _totalweight; }
            set {                
                if (_totalweight != value)
                {
                    _totalweight = value;                    
                }
            }
        }
        private string _scountry;
        [DataMember]
        public string scountry
        {
            get
            {
                return _scountry;
            }
            set
            {                
                if (_scountry != value)
                {
                    _scountry = value;                    
                }
            }
        }
        private string _rcountry;
        [DataMember]
        public string rcountry
        {
            get
            {
                return _rcountry;
            }
            set
            {
                
                if (_rcountry != value)
                {
                    _rcountry = value;                    
                }
            }
        }
        /// <summary>
        /// Stored as free text; no currency-code format is checked here.
        /// </summary>
        private string _pcurrencycode;
        [DataMember]
        public string pcurrencycode { get { return _pcurrencycode; }
            set {
                
                if (_pcurrencycode != value)
                {
                    _pcurrencycode = value;                    
                }
            }
        }
        private string _cmemo;
        [DataMember]
        public string cmemo { get { return _cmemo; }
            set {
                
                if (_cmemo != value)
                {
                    _cmemo = value;                    
                }
            }
        }
        /// <summary>
        /// Of ex1, ex2 and ex3, only ex2 is serialized, so ex1 and ex3 come back null after a round
        /// trip.
        /// </summary>
        private string _ex1;
        [XmlIgnore]
        public string ex1 { get { return _ex1; }
            set {
                
                if (_ex1 != value)    
                {
            _ex1 = value;
                }
            }
        }
        private string _ex2;
        [DataMember]
        public string ex2 { get { return _ex2; }
            set {
                
                if (_ex2 != value)    
                {
            _ex2 = value;
                }
            }
        }
        private string _ex3;
        [XmlIgnore]
        public string ex3 { get { return _ex3; }
            set {
                
                if (_ex3 != value)    
                {
            _ex3 = value;
                }
            }
        }

        /// <summary>
        /// Kept in process only, like the remaining fields down to the end of the class.
        /// </summary>
        private string _electrle;
        [XmlIgnore]
        public string electrle { get { return _electrle; }
            set {
                
                if (_electrle != value) {
            _electrle = value;
                }
            }
        }

        private string _serverType;
        [XmlIgnore]
        public string serverType { get { return _serverType; }
            set {
                
                if (_serverType != value)    
                {
            _serverType = value;
                }
            }
        }
        
        /// <summary>
        /// Excluded from both serializers; read it only on the instance where it was assigned.
        /// </summary>
        private string _WareKey;
        [XmlIgnore]
        public string WareKey { get { return _WareKey; }
            set {
                
                if (_WareKey != value)    
                {
            _WareKey = value;
                }
            }
        }

        /// <summary>
        /// An int that defaults to 0; 0 is indistinguishable from "never set".
        /// </summary>
        private int _pid;
        [XmlIgnore]
        public int pid { get { return _pid; }
            set {
                
                if (_pid != value)    
                {
            _pid = value;
                }
            }
        }

        /// <summary>
        /// A plain auto-property without the change check, defaulting to false; because it is never
        /// serialized, a deserialized copy always reads false.
        /// </summary>
        [XmlIgnore]
        public bool IsNeedGetTrackNo { get; set; }
    }

    public class VoidResponse : IResponse
    {
        /// <summary>
        /// Only a scratch slot: the ack getter overwrites it from errors on every read, so a value
        /// assigned through the setter is never returned.
        /// </summary>
        private bool _ack;
        /// <summary>
        /// Worked through: with errors empty, Count is 0 and ack reads true even right after ack =
        /// false was assigned; with one error, Count is 1 and ack reads false. Count cannot be
        /// negative, so the &lt;= 0 test acts as == 0.
        /// </summary>
        public bool ack { get
            {                
                if (errors.Count <=0)
                {
                    _ack = true;
                }
                else
                {
                    _ack = false;
                }                   
                return _ack;
            }
            set
            {
                _ack = value;
            }
        }
        /// <summary>
        /// Assigning null through this property stores a fresh empty list, so the Count read in ack
        /// has a list to work on after any assignment made here.
        /// </summary>
        public List<error> errors { get { return _errors; } set { _errors = value ?? new List<error>(); } }
        /// <summary>
        /// Starts as an empty list, so a new VoidResponse reads ack as true until an error is
        /// added.
        /// </summary>
        public List<error> _errors = new List<error>();
    }
}
