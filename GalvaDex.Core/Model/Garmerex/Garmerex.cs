/*
 * Plain data classes describing rows and payloads for a shipping and pricing database accessed
 * through SqlSugar; none of them holds logic beyond defaults and two computed properties. Classes
 * tagged SugarTable are bound to fixed table names, mostly three-part garmerex.dbo names, and most
 * mark an integer identity primary key; classes without the tag are just shapes that query results
 * or request data are poured into. rec_pre_input is the widest row and carries four ignored
 * properties that hold its related goods, extension, package and document objects alongside it,
 * not as columns. The DTO subclasses add fields or derived values on top of their table rows.
 * tms_commercial_invoice_info is shaped for Newtonsoft.Json output with fixed key text and key
 * order.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// SqlSugar takes the table name from this attribute, not from the class name, so renaming the
    /// class leaves queries pointing at the same table; the three-part name resolves against the
    /// garmerex database even if the connection defaults elsewhere.
    /// </summary>
    [SugarTable("garmerex.dbo.op_sell_cemskind")]
    public class op_sell_cemskind
    {
        /// <summary>
        /// Primary key plus identity: SqlSugar uses id to target updates and deletes by entity, and
        /// leaves it out of inserts because the database generates the value.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public int cid { get; set; }

        public string cemskind { get; set; }

        public string cmemo { get; set; }

        public string cinput { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so a newly constructed object holds DateTime.MinValue here until
        /// a value is assigned.
        /// </summary>
        public DateTime ddate { get; set; }
    }

    /// <summary>
    /// Same column set as op_sell_cemskind except that the name column is classkind; the two
    /// classes map to separate tables.
    /// </summary>
    [SugarTable("garmerex.dbo.op_sell_classkind")]
    public class op_sell_classkind
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public int cid { get; set; }

        public string classkind { get; set; }

        public string cmemo { get; set; }

        public string cinput { get; set; }

        public DateTime ddate { get; set; }
    }

    /// <summary>
    /// Unlike the two classes above, this table row has no cid field, only the name, memo, input
    /// and date columns.
    /// </summary>
    [SugarTable("garmerex.dbo.op_sell_className")]
    public class op_sell_className
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public string className { get; set; }

        public string cmemo { get; set; }

        public string cinput { get; set; }

        public DateTime ddate { get; set; }
    }

    /// <summary>
    /// No SugarTable or SugarColumn attributes, so no key or identity is declared; weights and
    /// prices here are int, while QueryPriceResult holds the matching values as decimal.
    /// </summary>
    public class op_sp_price
    {
        public int iid { get; set; }

        public int isid { get; set; }

        public string idsign { get; set; }

        public string cemskind { get; set; }

        public int nitemtype { get; set; }

        /// <summary>
        /// ibweight and ieweight are integers; when copied into QueryPriceResult they widen to
        /// decimal without loss.
        /// </summary>
        public int ibweight { get; set; }

        public int ieweight { get; set; }

        public int iweightper { get; set; }

        /// <summary>
        /// iprice and itopprice are int here; QueryPriceResult stores its fields of the same names
        /// as decimal.
        /// </summary>
        public int iprice { get; set; }

        public int itopprice { get; set; }

        public int narea { get; set; }

        public int ntype { get; set; }

        //是否加量
        public bool baddons { get; set; }

        //服务类型
        public string cemskind_d { get; set; }

        //发货人邮编
        public string csender { get; set; }

        //收货人邮编
        public string creceiver { get; set; }

        //开始时间
        public DateTime begin_date { get; set; }

        //结束时间
        public DateTime end_date { get; set; }

        //邮编表征
        //0  csender与creceiver必须都有设置此时邮编才有用
        //1  按个人计算
        //2  按公司计算
        public int bcharge { get; set; }

        //折扣
        public decimal foil { get; set; }

        //汇率
        public decimal exrate { get; set; }

        /// <summary>
        /// btype and ptype are strings; nothing in this class constrains their values.
        /// </summary>
        public string btype { get; set; }

        public string ptype { get; set; }

        public string cinput { get; set; }

        public decimal dshu { get; set; }

        /// <summary>
        /// The empty constructor leaves every field at its default: ints 0, baddons false, strings
        /// null, decimals 0, both dates DateTime.MinValue. With bcharge at 0, by its own comment
        /// both csender and creceiver must be set before the postcodes take effect.
        /// </summary>
        public op_sp_price()
        {
        }
    }

    /// <summary>
    /// Dictionary-style entry: value is held as a string, so any numeric or boolean meaning has to
    /// be parsed by whoever reads it.
    /// </summary>
    public class op_sys_dic
    {
        public int id { get; set; }

        public int DictTypeID { get; set; }

        public string type { get; set; }

        public string Name { get; set; }

        public string value { get; set; }

        public string Note { get; set; }

        public op_sys_dic()
        {
        }
    }

    /// <summary>
    /// No table attribute and no key attribute, so uid is a plain field here.
    /// </summary>
    public class op_users
    {
        //用户ID
        public int uid { get; set; }

        //用户名
        public string uname { get; set; }

        //密码
        public string password { get; set; }

        //所属分点
        public int pid { get; set; }

        //	真实姓名
        public string FullName { get; set; }

        //职称
        public string Title { get; set; }

        //身份证
        public string IdentityCard { get; set; }

        //手机
        public string MoblePhone { get; set; }

        //办公电话
        public string OfficePhone { get; set; }

        //家庭电话
        public string HomePhone { get; set; }

        //邮箱
        public string Email { get; set; }

        //地址
        public string Address { get; set; }

        //自定义字段
        public string CustomField { get; set; }

        //状态:0在用，1停用，2禁用
        public int IsExpire { get; set; }

        //	渠道编码
        public string point { get; set; }

        /// <summary>
        /// Defaults leave IsExpire at 0, which by its comment reads as the in-use state, so a
        /// freshly built user counts as active until the field is set otherwise.
        /// </summary>
        public op_users()
        {
        }
    }

    /// <summary>
    /// Price, weight and discount fields are all decimal here, so integer values from op_sp_price
    /// can be assigned directly.
    /// </summary>
    public class QueryPriceResult
    {
        public decimal fprice { get; set; }

        public decimal fsPrice { get; set; }

        public decimal price { get; set; }

        public decimal iprice { get; set; }

        //封顶价
        public decimal itopprice { get; set; }

        public decimal xuprice { get; set; }

        //加量价
        public decimal faddonsprice { get; set; }

        /// <summary>
        /// iweightper is decimal here, while op_sp_price holds the field of the same name as int.
        /// </summary>
        public decimal iweightper { get; set; }

        //除的重量
        public decimal divweight { get; set; }

        public string cemskind { get; set; }

        public int nitemtype { get; set; }

        public decimal ibweight { get; set; }

        public decimal ieweight { get; set; }

        //区域编号
        public int ntype { get; set; }

        //发货邮编
        public string cfrom { get; set; }

        //收货邮编
        public string ccode { get; set; }

        //区域
        public string careae { get; set; }

        //国家
        public string cdes { get; set; }

        //渠道Oa名
        public string cemskindi { get; set; }

        //加量
        public decimal faddons { get; set; }

        //关税
        public decimal fcustoms { get; set; }

        //折扣
        public decimal idiscount { get; set; }

        //可达缉点
        public string cstation { get; set; }

        //起始时效
        public int ndaysb { get; set; }

        //最晚时效
        public int ndayse { get; set; }

        //返回值标征 1返回未加关税价格 2返加关税价格
        public int flag { get; set; }

        //计费重量
        public decimal fweight { get; set; }
        /// <summary>
        /// cpmemo is a plain string with no length or format rule in this class.
        /// </summary>
        public string cpmemo { get; set; }

        /// <summary>
        /// flag starts at 0, which matches neither value listed in its comment (1 or 2), so callers
        /// must set it for the result to carry either meaning.
        /// </summary>
        public QueryPriceResult()
        {
        }
    }

    /// <summary>
    /// Its five fields share names and types with rec_pre_input (icid int, cdes string, cemskind
    /// string, nitemtype int, fweight decimal), so values can be copied between the two without
    /// conversion.
    /// </summary>
    public class query_price_Model
    {
        public int icid { get; set; }

        public string cdes { get; set; }

        public string cemskind { get; set; }

        public int nitemtype { get; set; }

        public decimal fweight { get; set; }

        public query_price_Model()
        {
        }
    }

    /// <summary>
    /// Widest row class here; scalar properties map to columns of the same name, while the four
    /// properties marked IsIgnore at the end travel with the object but are never read or written
    /// by SqlSugar.
    /// </summary>
    [SugarTable("garmerex.dbo.rec_pre_input")]
    public class rec_pre_input
    {
        /// <summary>
        /// Database-generated key; the related goods, extension, package and document classes each
        /// carry an iid field, and the package class's own comment marks its iid as the main-table
        /// id.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int iid { get; set; }

        public int icid { get; set; }

        public int irid { get; set; }

        public int nitemtype { get; set; }

        //0 中文,1 英文
        public int nlanguage { get; set; }

        public string cemskind { get; set; }

        //国家
        public string cdes { get; set; }

        public decimal fweight { get; set; }

        public decimal famount { get; set; }

        public DateTime ddate { get; set; }

        public DateTime dsysdate { get; set; }

        public string cunitname { get; set; }

        public string caddr { get; set; }

        public string ccity { get; set; }

        public string cpostcode { get; set; }

        public string cprovince { get; set; }

        public string ccountry { get; set; }

        public string creceiver { get; set; }

        public string cphone { get; set; }

        public int nstate { get; set; }

        public string cmemo { get; set; }

        //对账号
        public string cnum { get; set; }

        //参考号(渠道单号),电商平台的订单号
        public string crefer { get; set; }

        //发件地址
        public string caddrfrom { get; set; }

        /// <summary>
        /// 运费付费方式
        /// 1->寄件人
        /// 2->收件人
        /// 3->第三方
        /// </summary>
        public int npayway { get; set; }

        //发件人
        public string csender { get; set; }

        //集货仓
        public string clwh { get; set; }

        public int iitem { get; set; }

        public decimal fgoods { get; set; }

        public decimal fgoodsc { get; set; }

        public string cgoods { get; set; }

        public int iquantity { get; set; }

        /// <summary>
        /// Integer price; rec_pre_input_dto.DeclaredValue reads and writes this same field scaled
        /// by 100.
        /// </summary>
        public int iprice { get; set; }

        //币种
        public string cmoney { get; set; }

        public string cpacking { get; set; }

        public string ctransnote { get; set; }

        public int idvalue { get; set; }

        public int iivalue { get; set; }

        /// <summary>
        /// 取件类型:
        /// 7 -> 上门揽件
        /// 2 ->寄件人送货
        /// 3 ->自取
        /// 6 ->智供宝
        /// </summary>
        public int nsendway { get; set; }

        /// <summary>
        /// vip and vmac are raw byte arrays mapped as-is; SqlSugar does no conversion on them here.
        /// </summary>
        public byte[] vip { get; set; }

        public byte[] vmac { get; set; }

        public int iidref { get; set; }

        public string csunitname { get; set; }

        public string csaddr { get; set; }

        public string csphone { get; set; }

        public string cspostcode { get; set; }

        public string cscountry { get; set; }

        public string csprovince { get; set; }

        public string cscity { get; set; }

        public string cpaydir { get; set; }

        public string corigin { get; set; }

        //手机号码
        public string csmsnumber { get; set; }

        //发件人邮箱
        public string csemail { get; set; }

        //收件人邮箱
        public string cremail { get; set; }

        //短信
        public string crsms { get; set; }

        public string cmark { get; set; }

        //uid
        public string cdepart { get; set; }

        //分提单号
        public string cno { get; set; }

        //总提单号
        public string crno { get; set; }

        //01H9422713 远东航
        public string ccno { get; set; }

        //订单号
        public string creserve { get; set; }

        /// <summary>
        /// From here many counters and amounts are nullable (int?, decimal?, DateTime?), so a NULL
        /// column stays null rather than turning into 0 or MinValue; the non-nullable fields above
        /// read as 0 or MinValue when unset.
        /// </summary>
        public int? ireserve { get; set; }

        //收件人身份证
        public string cunit { get; set; }

        //保税仓代码
        public string cby1 { get; set; }

        //保留
        public string cby2 { get; set; }

        //国际    出库 0 清关 1 补关 2
        public string cby3 { get; set; }

        //渠道单来源
        public string cby4 { get; set; }

        public string cby5 { get; set; }

        public int? iex1 { get; set; }

        public int? iex2 { get; set; }

        public int? iex3 { get; set; }

        //商品描述
        public string cgoodsa { get; set; }

        //商品代码
        public string cgcodea { get; set; }

        public string cgcodeb { get; set; }

        public string cgcodec { get; set; }

        /// <summary>
        /// fgcustom and fgcrate are nullable here but non-nullable on rec_pre_input_goods, so
        /// copying from this row to a goods row needs a null check or a default.
        /// </summary>
        public decimal? fgcustom { get; set; }

        public decimal? fgcrate { get; set; }

        //调拨物流
        public string cemskindc { get; set; }

        //操作物流
        public string cemskindw { get; set; }

        /// <summary>
        /// 来源
        /// PC
        /// </summary>
        public string cxalt { get; set; }

        public int? ixalt { get; set; }

        //路由渠道
        public int? iidr { get; set; }

        //收件人渠道
        public int? iids { get; set; }

        //报关员
        public int? iidi { get; set; }

        public int? iusid { get; set; }

        //客户单号
        public string cuspcode { get; set; }

        public decimal? fucost { get; set; }

        //订单类型 ==快递==
        public int? nctrl { get; set; }

        public string cemskinda { get; set; }

        public int? iex4 { get; set; }

        public int? iex5 { get; set; }

        public DateTime? dex4 { get; set; }

        public DateTime? dex5 { get; set; }

        //Div 地址
        public string cex4 { get; set; }

        //Div标志 1平台
        public string cex5 { get; set; }

        /// <summary>
        /// 运费付费方式
        /// 1->寄件人
        /// 2->收件人
        /// 3->第三方
        /// </summary>
        public int? nex4 { get; set; }

        public int? nex5 { get; set; }

        public decimal? faget { get; set; }

        public decimal? fasafe { get; set; }

        public decimal? fapack { get; set; }

        public decimal? faother { get; set; }

        public decimal? facheck { get; set; }

        public decimal? faremote { get; set; }

        public decimal? faby { get; set; }

        public string csidcard { get; set; }

        public string cridcard { get; set; }

        //实际重量
        public decimal? fgweight { get; set; }

        public string cgurl { get; set; }

        /// <summary>
        /// WxSymeZoOrderId is a nullable int kept beside the other order reference fields; it has
        /// no attribute and maps by its name.
        /// </summary>
        public int? WxSymeZoOrderId { get; set; }

        //分提人
        public string ctaker { get; set; }

        //分提时间
        public DateTime? dtake { get; set; }

        //标签核验
        public string cplan { get; set; }

        //核验时间
        public DateTime? dplan { get; set; }

        /// <summary>
        /// 核验状态
        /// 0-未核验
        /// 1-已核验
        /// </summary>
        public int? nplan { get; set; }

        public string cpmemo { get; set; }

        public string cex1a { get; set; }

        public string cex2a { get; set; }

        public string cex3a { get; set; }

        public string cex4a { get; set; }

        public string cex5a { get; set; }

        public DateTime? dex1 { get; set; }

        public DateTime? dex2 { get; set; }

        public DateTime? dex3 { get; set; }

        public decimal? fex1 { get; set; }

        public decimal? fex2 { get; set; }

        public decimal? fex3 { get; set; }

        public string ccode { get; set; }

        //发票链接
        public string invoiceurl { get; set; }

        /// <summary>
        /// IsIgnore keeps this list out of every SqlSugar insert, update and select, so it is null
        /// after a query unless filled by separate code, and saving the parent does not save these
        /// goods.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public List<rec_pre_input_goods> rec_pre_input_goods { get; set; }

        /// <summary>
        /// Single object, not a list, so at most one extension row rides along with each order
        /// object; like the lists, it is ignored by SqlSugar.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public rec_pre_input_extensions Extensions { get; set; }

        [SugarColumn(IsIgnore = true)]
        public List<rec_pre_input_package> rec_pre_input_packages { get; set; }

        /// <summary>
        /// Holds the DTO subtype, so each document here can also carry its file list.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public List<rec_pre_input_document_dto> documents { get; set; }
    }

    /// <summary>
    /// No table attribute; shipment_barcode has the same barcode and display fields but swaps id
    /// and iid for remark.
    /// </summary>
    public class rec_pre_input_barcode
    {
        public int id { get; set; }

        public int iid { get; set; }

        public string barcode { get; set; }

        public string display { get; set; }
    }

    /// <summary>
    /// Unlike most tables in this set the name has no database or schema prefix, so it resolves
    /// against the connection's default database and schema.
    /// </summary>
    [SugarTable("rec_pre_input_document")]
    public class rec_pre_input_document
    {
        /// <summary>
        /// IsNullable = false matters mainly when SqlSugar creates or updates the table schema from
        /// this class; identity still means the value is generated on insert.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true, IsNullable = false)]
        public int id { get; set; }

        public int iid { get; set; }

        public string type { get; set; }

        public string file_type { get; set; }

        public string page_size { get; set; }
    }

    /// <summary>
    /// Inherits every column of rec_pre_input_document and adds an in-memory list of files.
    /// </summary>
    public class rec_pre_input_document_dto : rec_pre_input_document
    {
        public List<rec_pre_input_document_file> files { get; set; }
    }

    [SugarTable("rec_pre_input_document_file")]
    public class rec_pre_input_document_file
    {
        /// <summary>
        /// Same key pattern as the document table: non-null, database-generated id.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true, IsNullable = false)]
        public int id { get; set; }

        public int document_id { get; set; }

        public string content_type { get; set; }

        public string file_url { get; set; }
    }

    /// <summary>
    /// Adds request-facing fields to rec_pre_input; DeclaredValue has no storage of its own and
    /// only rescales the inherited iprice.
    /// </summary>
    public class rec_pre_input_dto : rec_pre_input
    {
        /// <summary>
        /// Getter divides iprice by 100m, e.g. 12345 becomes 123.45. Setter multiplies by 100 and
        /// casts to int, which truncates toward zero: 12.345 stores 1234 and reads back as 12.34,
        /// -1.239 stores -123. Values above about 21,474,836.47 make the decimal-to-int cast throw
        /// OverflowException.
        /// </summary>
        public decimal DeclaredValue
        {
            get
            {
                return iprice / 100m;
            }
            set
            {
                iprice = (int)(value * 100);
            }
        }

        public string cdese { get; set; }
        public string cscode { get; set; }

        /// <summary>
        /// Barcodes use rec_pre_input_barcode, whose iid field can tie each code to the order row.
        /// </summary>
        public List<rec_pre_input_barcode> Barcodes { get; set; }

        /// <summary>
        /// The IOSS, VAT and EORI strings here share names with tms_commercial_invoice_info's
        /// receiver_taxno, receiver_ioss and receiver_eori, which default to empty strings instead
        /// of null.
        /// </summary>
        public string sender_ioss { get; set; }

        public string receiver_taxno { get; set; }

        public string receiver_eori { get; set; }

        public string receiver_ioss { get; set; }

        //扩展的清关信息
        public string clearance_info_json { get; set; }

        public string commercial_mode { get; set; }
    }

    /// <summary>
    /// One extension row per order object via rec_pre_input.Extensions; extid is its own key and
    /// iid is a separate field.
    /// </summary>
    [SugarTable("garmerex.dbo.rec_pre_input_extensions")]
    public class rec_pre_input_extensions
    {
        /// <summary>
        /// extid, not iid, is the identity key, so several rows with one iid are not prevented by
        /// this mapping.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int extid { get; set; }

        public int iid { get; set; }

        //税后取消
        public bool cancelAfterVerification { get; set; }

        //清关类型
        //有保税、有暂存、
        //09:BBC查验征税、
        //10:B2C查验征税、
        //11:BBC查验退货、
        //12:B2C查验退货、
        //13:BBC免税、
        //14:B2C免税、
        //31:企业对平台海外仓出库（保税备货）、
        //39:个人对平台海外仓出口（一般贸易备货）
        public string SupervisionType { get; set; }

        //商品链接
        public bool goodsRules { get; set; }

        //偏远地区
        public bool isRemoteAreas { get; set; }

        //清关关境
        public int tariff { get; set; }

        //开启待推送
        public bool UnConfirmed { get; set; }

        public string cmemo { get; set; }

        public string cinput { get; set; }

        //是否用顺丰面单
        public bool isInvoice { get; set; }

        //订单是否传专票
        public bool isOrderInvoice { get; set; }

        //是否用DWS面单
        public bool isDWS { get; set; }

        /// <summary>
        /// deliverytype is a plain int with no codes listed in this class.
        /// </summary>
        public int deliverytype { get; set; }

        //0-公司官网 1-小程序
        public int version { get; set; }

        /// <summary>
        /// The three invoice charge fields are non-nullable decimals, matching the type of
        /// freight_charges, other_charges and insurance_charges on tms_commercial_invoice_info.
        /// </summary>
        public decimal invoice_freight_charges { get; set; }
        public decimal invoice_other_charges { get; set; }
        public decimal invoice_insurance_charges { get; set; }

        /// <summary>
        /// outer_packaging_type is an int with no codes listed here.
        /// </summary>
        public int outer_packaging_type { get; set; }
    }

    [SugarTable("garmerex.dbo.rec_pre_input_goods")]
    public class rec_pre_input_goods
    {
        /// <summary>
        /// Constructor gives six string columns an empty string so they start non-null; every other
        /// string on the class (cgurl, corigin, cbrand, cmodel, cingre, csku, cex1 to cex5,
        /// packageno) still starts as null.
        /// </summary>
        public rec_pre_input_goods()
        {
            cgoods = "";
            cunit = "";
            cgoodsa = "";
            cgcodea = "";
            cgcodeb = "";
            cgcodec = "";
        }

        /// <summary>
        /// wpos is an int with no key or identity attribute, so SqlSugar does not generate it on
        /// insert.
        /// </summary>
        public int wpos { get; set; }

        public int iid { get; set; }

        public string cgoods { get; set; }

        public string cunit { get; set; }

        public int iquantity { get; set; }

        public decimal fprice { get; set; }

        public string cgoodsa { get; set; }

        public string cgcodea { get; set; }

        public string cgcodeb { get; set; }

        public string cgcodec { get; set; }

        /// <summary>
        /// fgcustom, fgcrate and fgweight are non-nullable here and default to 0, unlike the
        /// nullable fields of the same names on rec_pre_input.
        /// </summary>
        public decimal fgcustom { get; set; }

        public decimal fgcrate { get; set; }

        public decimal fgweight { get; set; }

        //商品链接
        public string cgurl { get; set; }

        //产地,联邦快递用
        public string corigin { get; set; }

        public string cbrand { get; set; }
        public string cmodel { get; set; }

        //材质
        public string cingre { get; set; }

        //sku
        public string csku { get; set; }

        public string cex1 { get; set; }

        public string cex2 { get; set; }

        public string cex3 { get; set; }

        public string cex4 { get; set; }

        public string cex5 { get; set; }

        /// <summary>
        /// packageno is a free string; nothing in this class links it to a package row.
        /// </summary>
        public string packageno { get; set; }
    }

    /// <summary>
    /// No table attribute; length, width and height are whole numbers while actual_weight is
    /// decimal, and no unit is fixed by the class.
    /// </summary>
    public class rec_pre_input_package
    {
        public int id { get; set; }

        //关联主表id
        public int iid { get; set; }

        //箱号
        public string num { get; set; }

        //长
        public int length { get; set; }

        //宽
        public int width { get; set; }

        //高
        public int height { get; set; }

        //实重
        public decimal actual_weight { get; set; }
    }

    /// <summary>
    /// Two string fields only; fex2 is a string here, unlike the decimal fex2 on rec_pre_input.
    /// </summary>
    public class sender_account
    {
        public string account { get; set; }

        public string fex2 { get; set; }
    }

    public class shipment_barcode
    {
        public string barcode { get; set; }

        public string display { get; set; }

        public string remark { get; set; }
    }

    /// <summary>
    /// total_weight is nullable, so a result can have no total while packages is still an empty
    /// list.
    /// </summary>
    public class subtract_weight_result
    {
        public decimal? total_weight { get; set; }

        // G / KG / LBS / OZ
        public string weight_unit { get; set; }

        /// <summary>
        /// Initialized to an empty list, so a new result never starts with a null packages
        /// collection and callers can add to it directly.
        /// </summary>
        public List<GalvaDex.Model.Express.ffa_express_package> packages { get; set; } = new List<GalvaDex.Model.Express.ffa_express_package>();

        /// <summary>
        /// Explicitly initialized to false, which is also the bool default; a new result reports
        /// false until set.
        /// </summary>
        public bool apply_fendan_packages { get; set; } = false;
    }

    /// <summary>
    /// Error log row; content_date and result_date are nullable, so an unresolved entry can leave
    /// result_date null.
    /// </summary>
    [SugarTable("garmerex.dbo.system_oa_client_rec_error")]
    public class system_oa_client_rec_error
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public string cnum { get; set; }

        public string errortype { get; set; }

        public string content { get; set; }

        public string result { get; set; }

        public DateTime? content_date { get; set; }

        public DateTime? result_date { get; set; }

        public string cinput { get; set; }

        public string addname { get; set; }

        public string linkman { get; set; }

        public string cunitname { get; set; }

        public string sstate { get; set; }

        /// <summary>
        /// irid, push_wx_status and push_wx_count are nullable, so a row with no push attempt can
        /// hold null rather than 0.
        /// </summary>
        public int? irid { get; set; }

        public int? push_wx_status { get; set; }

        public int? push_wx_count { get; set; }
    }

    /// <summary>
    /// Extends the error row with joined display fields; the added fields carry no SugarColumn
    /// attributes.
    /// </summary>
    public class system_oa_client_rec_error_dto : system_oa_client_rec_error
    {
        /// <summary>
        /// Redeclares id, hiding the base class's id; code holding the object as
        /// system_oa_client_rec_error reads and writes the base property, a separate value from
        /// this one, and only the base declaration carries the key and identity attributes.
        /// </summary>
        public int id { get; set; }

        public string ccheckpoint { get; set; }

        /// <summary>
        /// Read-only and built on each read from caddrfrom and ccheckpoint joined by a carriage
        /// return and line feed; null parts concatenate as empty, so caddrfrom "A1" with a null
        /// ccheckpoint gives "分仓:A1", a line break, then "位置:".
        /// </summary>
        public string place
        {
            get
            {
                return "分仓:" + caddrfrom + "\r\n" + "位置:" + ccheckpoint;
            }
        }

        public string cunitnames { get; set; }

        public int icid { get; set; }

        public string cmark { get; set; }

        public string cserviceno { get; set; }

        public string caddrfrom { get; set; }

        /// <summary>
        /// dsysdate is non-nullable here, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime dsysdate { get; set; }

        public string cemskind { get; set; }

        public decimal fabase { get; set; }

        public decimal famount { get; set; }

        public int iitem { get; set; }

        public decimal fweight { get; set; }

        public string cdes { get; set; }

        public string caccount { get; set; }

        public string cstation { get; set; }

        public string cmname { get; set; }

        public string mcname { get; set; }

        public string position { get; set; }

        public string ckey { get; set; }

        /// <summary>
        /// IsPushToWeiXin is a plain bool defaulting to false, separate from the nullable
        /// push_wx_status inherited from the base row.
        /// </summary>
        public bool IsPushToWeiXin { get; set; }

        public string cpostcode { get; set; }

        public string error { get; set; }
    }

    /// <summary>
    /// No table attribute; the charge-type flags are plain ints, and nstate and ipos are
    /// unconstrained integers.
    /// </summary>
    public class sys_airline
    {
        public int iid { get; set; }

        public string cprefix { get; set; }

        public string cnum { get; set; }

        public string cbrief { get; set; }

        public string cname { get; set; }

        public string cnamee { get; set; }

        public string chostname { get; set; }

        public string cmemo { get; set; }

        public int nstate { get; set; }

        public int ipos { get; set; }

        public int ifreight { get; set; }

        public int icustout { get; set; }

        public int icustin { get; set; }

        public int idelivery { get; set; }

        public int iother { get; set; }

        public string cmodel { get; set; }
    }

    /// <summary>
    /// No key field at all; ntable and iidref are plain ints, and ddate reads as DateTime.MinValue
    /// until set.
    /// </summary>
    public class sys_log
    {
        public string ckind { get; set; }

        public string cname { get; set; }

        public string cparam { get; set; }

        public DateTime ddate { get; set; }

        public int iidref { get; set; }

        public int ntable { get; set; }
    }

    /// <summary>
    /// Postcode and area lookup row; narea and ntype are ints while carea and careae are strings.
    /// </summary>
    [SugarTable("garmerex.dbo.sys_place")]
    public class sys_place
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int iid { get; set; }

        //邮编
        public string ccode { get; set; }

        public string cscan { get; set; }

        //区域
        public string carea { get; set; }

        public string careae { get; set; }

        public int narea { get; set; }

        public int ntype { get; set; }

        public string czipcode { get; set; }

        public string cc2 { get; set; }

        public string cc3 { get; set; }

        /// <summary>
        /// dmod is non-nullable, so NULLs are not representable in this field.
        /// </summary>
        public DateTime dmod { get; set; }
    }

    /// <summary>
    /// Translation lookup row with an identity key; ccodea, ccodeb and ccodec share names with the
    /// goods code fields on rec_pre_input_goods.
    /// </summary>
    [SugarTable("garmerex.dbo.sys_translator")]
    public class sys_translator
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int iid { get; set; }

        public string ccn { get; set; }

        public string cen { get; set; }

        public string ccode { get; set; }

        /// <summary>
        /// ntype and nstate are byte, so they only hold 0 to 255, matching a SQL Server tinyint
        /// column.
        /// </summary>
        public byte ntype { get; set; }

        public byte nstate { get; set; }

        public string cextra { get; set; }

        public string cinput { get; set; }

        public string ccodea { get; set; }

        public string ccodeb { get; set; }

        public string ccodec { get; set; }

        /// <summary>
        /// frate is required (default 0) while fprice is nullable, so a missing price stays
        /// distinguishable from zero but a missing rate does not.
        /// </summary>
        public decimal frate { get; set; }

        public decimal? fprice { get; set; }

        public string cgurl { get; set; }
    }

    [SugarTable("garmerex.dbo.temp_bestkind")]
    public class temp_bestkind
    {
        /// <summary>
        /// Marked identity but not primary key, so SqlSugar sees no primary key on this class and
        /// cannot target updates or deletes by entity key.
        /// </summary>
        [SugarColumn(IsIdentity = true)]
        public int id { get; set; }

        public int irid { get; set; }

        public decimal price { get; set; }

        public string cemskind { get; set; }

        public int select_check { get; set; }

        public string UserName { get; set; }

        public DateTime utime { get; set; }

        public string cmark { get; set; }

        public string account { get; set; }

        public string faccount { get; set; }

        /// <summary>
        /// fwieght is decimal, and bcharge on the next field is a string here, while op_sp_price
        /// holds its bcharge as int.
        /// </summary>
        public decimal fwieght { get; set; }

        public string bcharge { get; set; }

        public int iitem { get; set; }
    }

    /// <summary>
    /// One invoice record per generated file; invoice_json keeps the serialized invoice text
    /// alongside file_path and errors.
    /// </summary>
    [SugarTable("garmerex.dbo.tms_commercial_invoice")]
    public class tms_commercial_invoice
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
        public string cnum { get; set; }

        public string file_path { get; set; }

        public string invoice_json { get; set; }

        public DateTime create_time { get; set; }

        public string errors { get; set; }
        /// <summary>
        /// img_id is nullable, so a row can exist with no linked image.
        /// </summary>
        public int? img_id { get; set; }
    }

    /// <summary>
    /// Serialized with Newtonsoft.Json: each JsonProperty gives the output key text, so renaming a
    /// C# property leaves the JSON unchanged, while changing a key string changes both the output
    /// and what deserialization matches. Order 1 to 26 fixes key order regardless of declaration
    /// order.
    /// </summary>
    public class tms_commercial_invoice_info
    {
        /// <summary>
        /// Every string starts as string.Empty, so unset text fields serialize as "" rather than
        /// null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("收件人", Order = 1)]
        public string receiver { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty("收件人公司单位", Order = 2)]
        public string receiver_company { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty("收件人地址", Order = 3)]
        public string receiver_address { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty("收件人中文地址", Order = 4)]
        public string receiver_address_cn { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty("收件人地址类型", Order = 5)]
        public string receiver_address_type { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty("收件人门牌号", Order = 6)]
        public string receiver_houseno { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty("收件人目的地国家", Order = 7)]
        public string receiver_country { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty("收件人目的地国家二字码", Order = 8)]
        public string receiver_countrycode { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty("收件人电话", Order = 9)]
        public string receiver_phone { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty("收件人手机号码", Order = 10)]
        public string receiver_mobile { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty("收件人城市", Order = 11)]
        public string receiver_city { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty("收件人省州", Order = 12)]
        public string receiver_provincecode { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty("收件人邮编", Order = 13)]
        public string receiver_zipcode { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty("收件人电话传真号", Order = 14)]
        public string receiver_fax { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty("收件人电子邮箱地址", Order = 15)]
        public string receiver_email { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty("参考号", Order = 16)]
        public string refno { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty("收件人VAT税号", Order = 17)]
        public string receiver_taxno { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty("收件人IOSS号码", Order = 18)]
        public string receiver_ioss { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty("收件人EORI号码", Order = 19)]
        public string receiver_eori { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty("收件人个人通关识别号", Order = 20)]
        public string receiver_personal_clearance_identifier { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty("出口原因", Order = 21)]
        public string reason_for_export { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty("销售条款", Order = 22)]
        public string terms_of_shipment { get; set; } = string.Empty;

        /// <summary>
        /// The three charges are non-nullable decimals and serialize as 0 when never assigned.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("运费", Order = 23)]
        public decimal freight_charges { get; set; }

        [Newtonsoft.Json.JsonProperty("保险费", Order = 24)]
        public decimal insurance_charges { get; set; }

        [Newtonsoft.Json.JsonProperty("其他", Order = 25)]
        public decimal other_charges { get; set; }

        /// <summary>
        /// goods_info has no initializer, so it stays null, and is serialized as null, unless a
        /// list is assigned.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("商品信息", Order = 26)]
        public List<CommodityInfo> goods_info { get; set; }
    }
}
