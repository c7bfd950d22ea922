/*
 * Represents one parcel order: sender (s-prefixed) and receiver (r-prefixed) contact and address
 * fields, goods description, weights, dimensions, declared value and a list of order detail lines.
 * Serialization is opt-in per property: members marked DataMember go out through both
 * DataContractSerializer and XmlSerializer under the contract and XML type name OrderRequest,
 * while XmlIgnore members without DataMember stay in memory only. Setters store values as given
 * with no validation; the only derived value is itemtype, which falls back to GIFT the first time
 * it is read unset.
 */
using GalvaDex.Model.parcel;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace xml
{
    /// <summary>
    /// /WCF服务包裹对象
    /// </summary>
    [Serializable]
    [DataContract(Name = "OrderRequest")]
    [XmlType("OrderRequest")]
    public class SwendenPackge
    {
        //自订单
        [XmlIgnore]
        public int uid { get; set; }
        /// <summary>
        /// 外部唯一运单号
        /// </summary>
        private string _fkey;
        /// <summary>
        /// Hidden from XML by XmlIgnore and, lacking DataMember, absent from the data contract too,
        /// so it never goes out on the wire; uid, costcode, pno, oldpno, scontactperson and svatgst
        /// follow the same pattern.
        /// </summary>
        [XmlIgnore]
        public string fkey
        {
            get { return _fkey; }
            // Plain store with no check: an empty string or null is kept as given.
            set
            {
                _fkey = value;
            }
        }
        /// <summary>
        /// The Serializable mark still lets field-based formatters copy backing fields like this
        /// one, even though both XML and data-contract output skip its property.
        /// </summary>
        private string _costcode;
        [XmlIgnore]
        public string costcode
        {
            get
            {
                return _costcode;
            }
            set
            {

                _costcode = value;
            }
        }
        /// <summary>
        /// 包裹号
        /// </summary>
        private string _pno;
        /// <summary>
        /// pno and oldpno are separate local values; nothing in this class copies one into the
        /// other when pno changes.
        /// </summary>
        [XmlIgnore]
        public string pno
        {
            get
            {
                return _pno;
            }
            set
            {

                _pno = value;
            }
        }
        private string _oldpno;
        [XmlIgnore]
        public string oldpno
        {
            get { return _oldpno; }
            set { _oldpno = value; }
        }
        /// <summary>
        /// First declared member that reaches the wire. DataMember has no Name or Order, so the
        /// element is called sname and DataContractSerializer places it by alphabetical order, not
        /// by where it is declared.
        /// </summary>
        private string _sname;
        /// <summary>
        /// sname
        /// </summary>
        [DataMember]
        public string sname
        {
            get { return _sname; }
            set
            {
                // The comparison before storing changes nothing: a string equal to the current one
                // leaves the same state, so the setter acts as a plain assignment, and the same
                // holds for every setter written this way below.
                if (_sname != value)
                {
                    _sname = value;
                }
            }
        }
        private string _scontactperson;
        /// <summary>
        /// scontactperson
        /// </summary>
        [XmlIgnore]
        public string scontactperson { get { return _scontactperson; } set { _scontactperson = value; } }
        /// <summary>
        /// The sender address is split over saddr1 to saddr3; each line is stored as given, with no
        /// length, trimming or empty-line check.
        /// </summary>
        private string _saddr1;
        /// <summary>
        /// saddr1
        /// </summary>
        [DataMember]
        public string saddr1
        {
            get { return _saddr1; }
            set
            {
                if (_saddr1 != value)
                {
                    _saddr1 = value;
                }
            }
        }
        private string _saddr2;
        /// <summary>
        /// saddr2
        /// </summary>
        [DataMember]
        public string saddr2
        {
            get { return _saddr2; }
            set
            {
                if (_saddr2 != value)
                {
                    _saddr2 = value;
                }
            }
        }
        private string _saddr3;
        /// <summary>
        /// saddr3
        /// </summary>
        [DataMember]
        public string saddr3
        {
            get { return _saddr3; }
            set
            {
                if (_saddr3 != value)
                {
                    _saddr3 = value;
                }
            }
        }

        /// <summary>
        /// Sent on the wire, but stored without any format check, so text without an at sign is
        /// accepted.
        /// </summary>
        private string _semail;
        [DataMember]
        public string semail
        {
            get { return _semail; }
            set
            {
                if (_semail != value)
                {
                    _semail = value;
                }
            }
        }


        /// <summary>
        /// Stored as text, so separators, spaces and a leading plus or zero in the number are kept
        /// as typed.
        /// </summary>
        private string _sphone;
        /// <summary>
        /// 联系电话
        /// </summary>
        [DataMember]
        public string sphone
        {
            get { return _sphone; }
            set
            {
                if (_sphone != value)
                {
                    _sphone = value;
                }
            }
        }
        private string _sprovince;
        [DataMember]
        public string sprovince
        {
            get { return _sprovince; }
            set
            {
                if (_sprovince != value)
                {
                    _sprovince = value;
                }
            }
        }
        private string _scity;
        [DataMember]
        public string scity
        {
            get { return _scity; }
            set
            {
                if (_scity != value)
                {
                    _scity = value;
                }
            }
        }
        private string _sccode;
        /// <summary>
        /// 退件人区县/州
        /// </summary>
        [DataMember]
        public string sccode
        {
            get { return _sccode; }
            set
            {
                if (_sccode != value)
                {
                    _sccode = value;
                }
            }
        }
        /// <summary>
        /// Kept as a string, so a postcode such as 01234 keeps its leading zero, which a numeric
        /// type would drop.
        /// </summary>
        private string _spostcode;
        /// <summary>
        /// 退件人邮编
        /// </summary>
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
        /// Local only, like the sender contact person; the receiver side has the matching rvatgst
        /// with the same treatment.
        /// </summary>
        private string _svatgst;
        /// <summary>
        /// orgtaxcode
        /// </summary>
        [XmlIgnore]
        public string svatgst
        {
            get { return _svatgst; }
            set
            {
                if (_svatgst != value)
                {
                    _svatgst = value;
                }
            }
        }

        /// <summary>
        /// Receiver fields mirror the s-prefixed sender fields one for one and share their
        /// serialization choices; rreference is the only receiver field without a sender
        /// counterpart.
        /// </summary>
        private string _rname;
        [DataMember]
        public string rname
        {
            get { return _rname; }
            set
            {
                if (_rname != value)
                {
                    _rname = value;
                }
            }
        }

        /// <summary>
        /// Excluded from both serializers even though its setter is written like those of the sent
        /// fields.
        /// </summary>
        private string _rcontactperson;
        /// <summary>
        /// rcontactperson
        /// </summary>
        [XmlIgnore]
        public string rcontactperson
        {
            get { return _rcontactperson; }
            set
            {
                if (_rcontactperson != value)
                {
                    _rcontactperson = value;
                }
            }
        }
        /// <summary>
        /// Receiver address lines follow the sender pattern: three separate strings, none required,
        /// none validated.
        /// </summary>
        private string _raddr1;
        /// <summary>
        /// raddr1
        /// </summary>
        [DataMember]
        public string raddr1
        {
            get { return _raddr1; }
            set
            {
                if (_raddr1 != value)
                {
                    _raddr1 = value;
                }
            }
        }
        private string _raddr2;
        /// <summary>
        /// raddr2
        /// </summary>
        [DataMember]
        public string raddr2
        {
            get { return _raddr2; }
            set
            {
                if (_raddr2 != value)
                {
                    _raddr2 = value;
                }
            }
        }
        private string _raddr3;
        /// <summary>
        /// raddr3
        /// </summary>
        [DataMember]
        public string raddr3
        {
            get { return _raddr3; }
            set
            {
                if (_raddr3 != value)
                {
                    _raddr3 = value;
                }
            }
        }
        private string _remail;
        [DataMember]
        public string remail
        {
            get { return _remail; }
            set
            {
                if (_remail != value)
                {
                    _remail = value;
                }
            }
        }

        private string _rcity;
        /// <summary>
        /// 退件人城市
        /// </summary>
        [DataMember]
        public string rcity
        {
            get { return _rcity; }
            set
            {
                if (_rcity != value)
                {
                    _rcity = value;
                }
            }
        }


        private string _rprovince;
        /// <summary>
        /// 退件人省/州
        /// </summary>
        [DataMember]
        public string rprovince
        {
            get { return _rprovince; }
            set
            {
                if (_rprovince != value)
                {
                    _rprovince = value;
                }
            }
        }

        private string _rccode;
        /// <summary>
        /// 退件人区县
        /// </summary>
        [DataMember]
        public string rccode
        {
            get { return _rccode; }
            set
            {
                if (_rccode != value)
                {
                    _rccode = value;
                }
            }
        }
        /// <summary>
        /// Text, for the same leading-zero reason as spostcode.
        /// </summary>
        private string _rpostcode;
        /// <summary>
        /// 退件人邮编
        /// </summary>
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
        /// <summary>
        /// 联系电话
        /// </summary>
        [DataMember]
        public string rphone
        {
            get { return _rphone; }
            set
            {
                if (_rphone != value)
                {
                    _rphone = value;
                }
            }
        }
        private string _rvatgst;

        /// <summary>
        /// rvatgst
        /// </summary>
        [XmlIgnore]
        public string rvatgst
        {
            get { return _rvatgst; }
            set
            {
                if (_rvatgst != value)
                {
                    _rvatgst = value;
                }
            }
        }
        /// <summary>
        /// Has no sender counterpart; it is sent on the wire like the other receiver strings.
        /// </summary>
        private string _rreference;
        [DataMember]
        public string rreference
        {
            get { return _rreference; }
            set
            {
                if (_rreference != value)
                {
                    _rreference = value;
                }
            }
        }

        /// <summary>
        /// ctype is sent, while its companion ctypename below stays local and does not travel with
        /// the order.
        /// </summary>
        private string _ctype;
        /// <summary>
        /// 物品类型
        /// </summary>
        [DataMember]
        public string ctype
        {
            get { return _ctype; }
            set
            {
                if (_ctype != value)
                {
                    _ctype = value;
                }
            }
        }
        private string _ctypename;
        [XmlIgnore]
        public string ctypename
        {
            get { return _ctypename; }
            set
            {
                if (_ctypename != value)
                {
                    _ctypename = value;
                }
            }
        }

        /// <summary>
        /// Local only; plain setter without the comparison step.
        /// </summary>
        private string _othercontent;
        /// <summary>
        /// 其他货物类型
        /// </summary>
        [XmlIgnore]
        public string othercontent
        {
            get { return _othercontent; }
            set { _othercontent = value; }
        }


        /// <summary>
        /// Unit weight is local only; the parcel dimensions plength, pwidth and pheight are local
        /// too.
        /// </summary>
        private decimal _pweight;
        /// <summary>
        /// 物品重量（KG）
        /// </summary>
        [XmlIgnore]
        public decimal pweight
        {
            get { return _pweight; }
            set { _pweight = value; }
        }
        /// <summary>
        /// Whole centimetres only, as an int: a 12.5 cm side cannot be stored and must be rounded
        /// before assignment.
        /// </summary>
        private int _plength;
        /// <summary>
        /// 货物长(CM)
        /// </summary>
        [XmlIgnore]
        public int plength { get => _plength; set => _plength = value; }
        private int _pwidth;
        /// <summary>
        /// 货物宽(CM)
        /// </summary>
        [XmlIgnore]
        public int pwidth { get => _pwidth; set => _pwidth = value; }

        private int _pheight;
        /// <summary>
        /// 货物高(CM);
        /// </summary>
        [XmlIgnore]
        public int pheight { get => _pheight; set => _pheight = value; }

        /// <summary>
        /// Sent on the wire; the setter stores directly. Left unset it stays 0 and is written as 0,
        /// since both serializers emit default values here.
        /// </summary>
        private int _pquantity;
        /// <summary>
        /// 物品数量
        /// </summary>
        [DataMember]
        public int pquantity
        {
            get { return _pquantity; }
            set
            {
                _pquantity = value;

            }
        }

        /// <summary>
        /// Of the two total-weight fields only totalweight below is serialized; nothing here
        /// derives one from the other, so setting ptweight alone leaves totalweight at 0 on the
        /// wire.
        /// </summary>
        private decimal _ptweight;
        /// <summary>
        /// 物品总重量(KG)
        /// </summary>
        [XmlIgnore]
        public decimal ptweight
        {
            get { return _ptweight; }
            set { _ptweight = value; }
        }
        /// <summary>
        /// decimal keeps a declared value such as 19.99 exact, where float or double would round it
        /// in binary.
        /// </summary>
        private decimal _ptvalu;
        /// <summary>
        /// 物品申明价值(购买物品时的价格)
        /// </summary>
        [DataMember]
        public decimal ptvalu
        {
            get { return _ptvalu; }
            set
            {
                if (_ptvalu != value)
                {
                    _ptvalu = value;
                }
            }
        }
        /// <summary>
        /// A string, so "00" and "0" are different values; nothing here normalises the code before
        /// it is sent.
        /// </summary>
        private string _servercode;
        /// <summary>
        /// 产品类型(00:包裹，1为 文件;）
        /// </summary>
        [DataMember]
        public string servercode
        {
            get
            {
                return _servercode;
            }
            set
            {
                if (_servercode != value)
                {
                    _servercode = value;
                }
            }
        }
        private string _rcontent;
        /// <summary>
        /// 物品名称
        /// </summary>
        [DataMember]
        public string rcontent
        {
            get { return _rcontent; }
            set
            {
                if (_rcontent != value)
                {
                    _rcontent = value;
                }
            }
        }
        /// <summary>
        /// hstariff and ipamount below stay local and are not sent with the order.
        /// </summary>
        private string _hstariff;
        /// <summary>
        /// 商品编码
        /// </summary>
        [XmlIgnore]
        public string hstariff
        {
            get { return _hstariff; }
            set
            {
                if (_hstariff != value)
                {
                    _hstariff = value;
                }
            }
        }
        private decimal _ipamount;
        /// <summary>
        /// 修鞋申报金额
        /// </summary>
        [XmlIgnore]
        public decimal ipamount
        {
            get { return _ipamount; }
            set
            {
                if (_ipamount != value)
                {
                    _ipamount = value;
                }
            }
        }
        /// <summary>
        /// Sent on the wire as free text; no length or code-list check is made here.
        /// </summary>
        private string _occode;
        /// <summary>
        /// 申报原产国
        /// </summary>
        [DataMember]
        public string occode
        {
            get { return _occode; }
            set
            {
                if (_occode != value)
                {
                    _occode = value;
                }
            }
        }
        /// <summary>
        /// InvoiceNo, certifNo and exportNo are all local only; none is serialized.
        /// </summary>
        private string _InvoiceNo;


        [XmlIgnore]
        public string InvoiceNo
        {
            get { return _InvoiceNo; }
            set
            {
                if (_InvoiceNo != value)
                {
                    _InvoiceNo = value;
                }
            }
        }
        private string _certifNo;
        [XmlIgnore]
        public string certifNo
        {
            get { return _certifNo; }
            set
            {
                if (_certifNo != value)
                {
                    _certifNo = value;
                }
            }
        }
        private string _exportNo;
        [XmlIgnore]
        public string exportNo
        {
            get { return _exportNo; }
            set
            {
                if (_exportNo != value)
                {
                    _exportNo = value;
                }
            }
        }

        /// <summary>
        /// The only total-weight value that is serialized; decimal keeps fractions such as 1.25
        /// exact.
        /// </summary>
        private decimal _totalweight;
        /// <summary>
        /// 物品总重量(KG)
        /// </summary>
        [DataMember]
        public decimal totalweight
        {
            get { return _totalweight; }
            set
            {
                if (_totalweight != value)
                {
                    _totalweight = value;
                }
            }
        }

        /// <summary>
        /// Sender and receiver countries are both excluded from serialization, unlike the province,
        /// city and postcode fields, which are sent.
        /// </summary>
        private string _scountry;
        [XmlIgnore]
        public string scountry
        {
            get { return _scountry; }
            set
            {
                if (_scountry != value)
                {
                    _scountry = value;
                }
            }
        }

        private string _rcountry;
        [XmlIgnore]
        public string rcountry
        {
            get { return _rcountry; }
            set
            {
                if (_rcountry != value)
                {
                    _rcountry = value;
                }
            }
        }

        /// <summary>
        /// Sent on the wire; plain setter with no comparison step and no currency-code validation.
        /// </summary>
        private string _pcurrencycode;
        /// <summary>
        /// 币别(Code)
        /// </summary>
        [DataMember]
        public string pcurrencycode
        {
            get { return _pcurrencycode; }
            set { _pcurrencycode = value; }
        }

        /// <summary>
        /// Sent on the wire as a string; nothing here limits its values.
        /// </summary>
        private string _electrle;
        [DataMember]
        public string electrle
        {
            get { return _electrle; }
            set
            {
                if (_electrle != value)
                {
                    _electrle = value;
                }
            }
        }

        /// <summary>
        /// Local only; serverType is distinct from the serialized servercode above and neither
        /// feeds the other.
        /// </summary>
        private string _serverType;
        [XmlIgnore]
        public string serverType
        {
            get
            {
                return _serverType;
            }
            set
            {
                if (_serverType != value)
                {
                    _serverType = value;
                }
            }
        }

        /// <summary>
        /// No range check: the default 0 or a value such as 5 is stored as given, outside the four
        /// listed meanings.
        /// </summary>
        private int _pid;

        /// <summary>
        /// 物品身份(1.赠送样品;2.自用物品;3.商品货样 4.售卖商品)
        /// </summary>
        [XmlIgnore]
        public int pid
        {
            get
            {
                return _pid;
            }
            set
            {
                if (_pid != value)
                {
                    _pid = value;
                }
            }
        }

        /// <summary>
        /// Sent on the wire as free text.
        /// </summary>
        private string _cmemo;
        [DataMember]
        public string cmemo
        {
            get
            {
                return _cmemo;
            }
            set
            {
                if (_cmemo != value)
                {
                    _cmemo = value;
                }
            }
        }

        /// <summary>
        /// ex1 to ex3 are local-only spare strings; none is serialized.
        /// </summary>
        private string _ex1;
        [XmlIgnore]
        public string ex1
        {
            get
            {
                return _ex1;
            }
            set
            {
                if (_ex1 != value)
                {
                    _ex1 = value;
                }
            }
        }

        private string _ex2;
        [XmlIgnore]
        public string ex2
        {
            get
            {
                return _ex2;
            }
            set
            {
                if (_ex2 != value)
                {
                    _ex2 = value;
                }
            }

        }


        private string _ex3;
        [XmlIgnore]
        public string ex3
        {
            get
            {
                return _ex3;
            }
            set
            {
                if (_ex3 != value)
                {
                    _ex3 = value;
                }
            }

        }
        /// <summary>
        /// No initializer, so null until assigned; DataContractSerializer then writes a nil
        /// element, while XmlSerializer leaves the element out.
        /// </summary>
        [DataMember]
        public List<op_sweden_orderdetail> OrderDetails { get; set; }

        /// <summary>
        /// Nullable backing field so the getter can tell never set apart from set; the exposed
        /// property itself is not nullable.
        /// </summary>
        private ItemType? _itemType;
        [DataMember]
        public ItemType itemtype
        {
            get
            {
                // First read of an unset value stores GIFT through the setter and returns it.
                // Trace: new object, _itemType is null, reading itemtype stores GIFT, and later
                // reads return GIFT. Because serializers read properties, writing out an order
                // also fixes GIFT into the object.
                if (!_itemType.HasValue)
                    _itemType = itemtype = ItemType.GIFT;
                return _itemType.Value;
            }
            // Any value set here, including GIFT, sticks; the default only applies while nothing
            // was set.
            set { _itemType = value; }
        }

        /// <summary>
        /// BatteryType
        /// </summary>
        [DataMember]
        public string BatteryType { get; set; }


    }

}
