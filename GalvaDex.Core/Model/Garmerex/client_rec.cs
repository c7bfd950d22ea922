using System;

using SqlSugar;
namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// 收件记录
    /// </summary>
    [SugarTable("garmerex.dbo.client_rec")]
    public class client_rec
    {
         [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        /// <summary>
        /// Desc:id
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int irid { get; set; }

        /// <summary>
        /// Desc:客户ID
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int icid { get; set; }

        /// <summary>
        /// Desc:售点ID
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int isid { get; set; }
        /// <summary>
        /// Desc:服务名称
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cspname { get; set; }

        /// <summary>
        /// Desc:服务类型ID
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int nitemtype { get; set; }

        /// <summary>
        /// Desc:语言
        /// Default:
        /// Nullable:True
        /// </summary>           
        public int nlanguage { get; set; }

        /// <summary>
        /// Desc:物品种类
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cemskind { get; set; }

        /// <summary>
        /// Desc:报关物品说明
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cdes { get; set; }

        /// <summary>
        /// Desc:重量 KG
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fweight { get; set; }

        /// <summary>
        /// Desc:报关价值,保价金额
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal famount { get; set; }

        /// <summary>
        /// Desc:现金支付或不回执
        /// Default:False
        /// Nullable:False
        /// </summary>           
        public bool bpay { get; set; }

        /// <summary>
        /// Desc:标准运费
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fcost { get; set; }

        /// <summary>
        /// Desc:日期
        /// Default:
        /// Nullable:False
        /// </summary>           
        public DateTime ddate { get; set; }

        /// <summary>
        /// Desc:提交时间
        /// Default:
        /// Nullable:False
        /// </summary>           
        public DateTime dsysdate { get; set; }

        /// <summary>
        /// Desc:单号
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cserviceno { get; set; }

        /// <summary>
        /// Desc:收件人单位
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cunitname { get; set; }

        /// <summary>
        /// Desc:收件人地址
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string caddr { get; set; }

        /// <summary>
        /// Desc:收件人城市
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string ccity { get; set; }

        /// <summary>
        /// Desc:收件人邮编
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cpostcode { get; set; }

        /// <summary>
        /// Desc:收件人州/省
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cprovince { get; set; }

        /// <summary>
        /// Desc:收件人国家或地区
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string ccountry { get; set; }

        /// <summary>
        /// Desc:收件人联系人
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string creceiver { get; set; }

        /// <summary>
        /// Desc:收件人电话
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cphone { get; set; }

        /// <summary>
        /// Desc:状态ID
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int nstate { get; set; }

        /// <summary>
        /// Desc:备注
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cmemo { get; set; }

        /// <summary>
        /// Desc:客户单号
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cmname { get; set; }

        /// <summary>
        /// Desc:运费已支付人
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cbearer { get; set; }

        /// <summary>
        /// Desc:operator
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string cinput { get; set; }

        /// <summary>
        /// Desc:报价ID
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fsprice { get; set; }

        /// <summary>
        /// Desc:计费ID
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int ifid { get; set; }

        /// <summary>
        /// Desc:补后重量
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fweights { get; set; }

        /// <summary>
        /// Desc:揽收快递员
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string ctaker { get; set; }

        /// <summary>
        /// Desc:派送快递员
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string ctrans { get; set; }

        /// <summary>
        /// Desc:REMARK
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cnum { get; set; }

        /// <summary>
        /// Desc:收件人地址FROM MAP
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string caddrfrom { get; set; }

        /// <summary>
        /// Desc:operation fee
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fmname { get; set; }

        /// <summary>
        /// Desc:取件费
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal ftake { get; set; }

        /// <summary>
        /// Desc:承担费
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fbear { get; set; }

        /// <summary>
        /// Desc:派件费
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal ftrans { get; set; }

        /// <summary>
        /// Desc:运输费
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal ftcost { get; set; }

        /// <summary>
        /// Desc:offshore time
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int ndays { get; set; }

        /// <summary>
        /// Desc:付款方式ID
        /// Default:
        /// Nullable:True
        /// </summary>           
        public int npayway { get; set; }

        /// <summary>
        /// Desc:提供结账价
        /// Default:
        /// Nullable:True
        /// </summary>           
        public decimal faccord { get; set; }

        /// <summary>
        /// Desc:签收人
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string csign { get; set; }

        /// <summary>
        /// Desc:签收日期
        /// Default:
        /// Nullable:True
        /// </summary>           
        public DateTime dtdate { get; set; }

        /// <summary>
        /// Desc:发货日期
        /// Default:
        /// Nullable:True
        /// </summary>           
        public DateTime dadate { get; set; }

        /// <summary>
        /// Desc:发件人姓名
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string csender { get; set; }

        /// <summary>
        /// Desc:仓位编码
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string clwh { get; set; }

        /// <summary>
        /// Desc:补前重量
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fweightb { get; set; }

        /// <summary>
        /// Desc:计费数量
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iitem { get; set; }

        /// <summary>
        /// Desc:批次号
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int ibatch { get; set; }

        /// <summary>
        /// Desc:付款方式ID
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int piid { get; set; }

        /// <summary>
        /// Desc:送达天数
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int isendday { get; set; }

        /// <summary>
        /// Desc:金额反算
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal famountr { get; set; }

        /// <summary>
        /// Desc:配送费
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fgoods { get; set; }

        /// <summary>
        /// Desc:配送费反算
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fgoodsr { get; set; }

        /// <summary>
        /// Desc:计费配送费
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fgoodsc { get; set; }

        /// <summary>
        /// Desc:biu
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int ifsid { get; set; }

        /// <summary>
        /// Desc:计费ID
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int ifcid { get; set; }

        /// <summary>
        /// Desc:计费产品ID
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int ipid { get; set; }

        /// <summary>
        /// Desc:物品种类描述
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string cemskindc { get; set; }

        /// <summary>
        /// Desc:派送时间
        /// Default:
        /// Nullable:True
        /// </summary>           
        public DateTime dsenddate { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fsprices { get; set; }

        /// <summary>
        /// Desc:基础运费
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fabase { get; set; }

        /// <summary>
        /// Desc:超大件费
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal faaddon { get; set; }

        /// <summary>
        /// Desc:报关费
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal facustom { get; set; }

        /// <summary>
        /// Desc:小票费
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal faother { get; set; }

        /// <summary>
        /// Desc:偏远附加费
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal faaddrate { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cextra { get; set; }

        /// <summary>
        /// Desc:船务单数
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cawb { get; set; }

        /// <summary>
        /// Desc:货物品名
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cgoods { get; set; }

        /// <summary>
        /// Desc:货物数量
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iquantity { get; set; }

        /// <summary>
        /// Desc:单价
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iprice { get; set; }

        /// <summary>
        /// Desc:包装类型
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cpacking { get; set; }

        /// <summary>
        /// Desc:快件备注
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string ctransnote { get; set; }

        /// <summary>
        /// Desc:报关类型说明
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string ccheckac { get; set; }

        /// <summary>
        /// Desc:申报价值
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int idvalue { get; set; }

        /// <summary>
        /// Desc:保价价值
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iivalue { get; set; }

        /// <summary>
        /// Desc:揽件费结算
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal faget { get; set; }

        /// <summary>
        /// Desc:燃油附加费结算
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal facarry { get; set; }

        /// <summary>
        /// Desc:保价费结算
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fasafe { get; set; }

        /// <summary>
        /// Desc:包装费结算
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fapack { get; set; }

        /// <summary>
        /// Desc:派送方式ID
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int nsendway { get; set; }

        /// <summary>
        /// Desc:偏远折扣
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fabaserate { get; set; }

        /// <summary>
        /// Desc:gg
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal foprice { get; set; }

        /// <summary>
        /// Desc:币种
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cmoney { get; set; }

        /// <summary>
        /// Desc:总件数
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int ibag { get; set; }

        /// <summary>
        /// Desc:投递方式
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string coutput { get; set; }

        /// <summary>
        /// Desc:扫描状态
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string ccheckpoint { get; set; }

        /// <summary>
        /// Desc:寄件人单位
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string csunitname { get; set; }

        /// <summary>
        /// Desc:寄件人地址
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string csaddr { get; set; }

        /// <summary>
        /// Desc:寄件人电话
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string csphone { get; set; }

        /// <summary>
        /// Desc:寄件人邮编
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cspostcode { get; set; }

        /// <summary>
        /// Desc:寄件人国家或地区
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cscountry { get; set; }

        /// <summary>
        /// Desc:寄件人州/省
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string csprovince { get; set; }

        /// <summary>
        /// Desc:寄件人城市
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cscity { get; set; }

        /// <summary>
        /// Desc:标识
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cmark { get; set; }

        /// <summary>
        /// Desc:客户订单号
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cpaydir { get; set; }

        /// <summary>
        /// Desc:寄件人手机号
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string corigin { get; set; }

        /// <summary>
        /// Desc:袋单号
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cbag { get; set; }

        /// <summary>
        /// Desc:来源
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int nfrom { get; set; }

        /// <summary>
        /// Desc:追加 重量
        /// Default:
        /// Nullable:True
        /// </summary>           
        public decimal ffweight { get; set; }

        /// <summary>
        /// Desc:称重日期
        /// Default:
        /// Nullable:True
        /// </summary>           
        public DateTime dwdate { get; set; }

        /// <summary>
        /// Desc:报关物品备注
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string crno { get; set; }

        /// <summary>
        /// Desc:燃油附加费
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fawb { get; set; }

        /// <summary>
        /// Desc:报关费反算
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal famountc { get; set; }

        /// <summary>
        /// Desc:手机号码
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string csmsnumber { get; set; }

        /// <summary>
        /// Desc:管理费
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fbranch { get; set; }

        /// <summary>
        /// Desc:包机ID
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int ibid { get; set; }

        /// <summary>
        /// Desc:yyymmddid流水号
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string clastmod { get; set; }

        /// <summary>
        /// Desc:更新时间
        /// Default:
        /// Nullable:False
        /// </summary>           
        public DateTime dlastmod { get; set; }

        /// <summary>
        /// Desc:资金状态ID
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int igid { get; set; }

        /// <summary>
        /// Desc:国内单需状态
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int ngstate { get; set; }

        /// <summary>
        /// Desc:原实际重量
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fweightr { get; set; }

        /// <summary>
        /// Desc:入仓人
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cset { get; set; }

        /// <summary>
        /// Desc:入仓日期
        /// Default:
        /// Nullable:True
        /// </summary>           
        public DateTime dsetdate { get; set; }

        /// <summary>
        /// Desc:入仓单号
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string ccno { get; set; }

        /// <summary>
        /// Desc:产品描述
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cdepart { get; set; }

        /// <summary>
        /// Desc:邮政代号
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string ccode { get; set; }

        /// <summary>
        /// Desc:控件状态
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int ictrl { get; set; }

        /// <summary>
        /// Desc:issid
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int ifile { get; set; }

        /// <summary>
        /// Desc:行邮终审状态
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iiid { get; set; }

        /// <summary>
        /// Desc:收件人邮箱
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string csemail { get; set; }

        /// <summary>
        /// Desc:发件人邮箱
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cremail { get; set; }

        /// <summary>
        /// Desc:收件人手机
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string crsms { get; set; }

        /// <summary>
        /// Desc:iqid
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iqid { get; set; }

        /// <summary>
        /// Desc:预留
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int ireserve { get; set; }

        /// <summary>
        /// Desc:预留
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string creserve { get; set; }

        /// <summary>
        /// Desc:虚拟重量
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cweight { get; set; }

        /// <summary>
        /// Desc:基础运费结算
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fsabase { get; set; }

        /// <summary>
        /// Desc:附加费
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fsaaddon { get; set; }

        /// <summary>
        /// Desc:报关费结算
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fsacustom { get; set; }

        /// <summary>
        /// Desc:保险费结算
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fsasafe { get; set; }

        /// <summary>
        /// Desc:包装费结算
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fsapack { get; set; }

        /// <summary>
        /// Desc:燃油附加费结算
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fsacarry { get; set; }

        /// <summary>
        /// Desc:派件费结算
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fsaother { get; set; }

        /// <summary>
        /// Desc:折扣
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fsaaddrate { get; set; }

        /// <summary>
        /// Desc:付款金额反算
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal famountre { get; set; }

        /// <summary>
        /// Desc:收款报关费反算
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal famountce { get; set; }

        /// <summary>
        /// Desc:收款配送费反算
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fgoodsre { get; set; }

        /// <summary>
        /// Desc:收款配送费计算
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fgoodsce { get; set; }

        /// <summary>
        /// Desc:ifside
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int ifside { get; set; }

        /// <summary>
        /// Desc:收款计价ID
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int ifcide { get; set; }

        /// <summary>
        /// Desc:重量反算
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fweightre { get; set; }

        /// <summary>
        /// Desc:退件单号
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string creturn { get; set; }

        /// <summary>
        /// Desc:退件时间
        /// Default:
        /// Nullable:True
        /// </summary>           
        public DateTime dreturn { get; set; }

        /// <summary>
        /// Desc:通关单-物流单号
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cunit { get; set; }

        /// <summary>
        /// Desc:签收单-发送签收单的编码
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cpod { get; set; }

        /// <summary>
        /// Desc:签收单-签收时间
        /// Default:
        /// Nullable:True
        /// </summary>           
        public DateTime dpod { get; set; }

        /// <summary>
        /// Desc:国内单状态
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cby1 { get; set; }

        /// <summary>
        /// Desc:预留
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cby2 { get; set; }

        /// <summary>
        /// Desc:预留
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cby3 { get; set; }

        /// <summary>
        /// Desc:预留
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cby4 { get; set; }

        /// <summary>
        /// Desc:预留
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cby5 { get; set; }

        /// <summary>
        /// Desc:点验单明细
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cckmemo { get; set; }

        /// <summary>
        /// Desc:点验时间
        /// Default:
        /// Nullable:True
        /// </summary>           
        public DateTime dckdate { get; set; }

        /// <summary>
        /// Desc:点验人
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cckname { get; set; }

        /// <summary>
        /// Desc:出境单号
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string ctno { get; set; }

        /// <summary>
        /// Desc:追加 重量
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal ftweight { get; set; }

        /// <summary>
        /// Desc:拆分为几笔
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int icount { get; set; }

        /// <summary>
        /// Desc:参数,int
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iex1 { get; set; }

        /// <summary>
        /// Desc:参数,int
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iex2 { get; set; }

        /// <summary>
        /// Desc:参数,int
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iex3 { get; set; }

        /// <summary>
        /// Desc:参数,int
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iex4 { get; set; }

        /// <summary>
        /// Desc:参数,int
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iex5 { get; set; }

        /// <summary>
        /// Desc:参数,float
        /// Default:
        /// Nullable:True
        /// </summary>           
        public decimal fex1 { get; set; }

        /// <summary>
        /// Desc:参数,float
        /// Default:
        /// Nullable:True
        /// </summary>           
        public decimal fex2 { get; set; }

        /// <summary>
        /// Desc:参数,float
        /// Default:
        /// Nullable:True
        /// </summary>           
        public decimal fex3 { get; set; }

        /// <summary>
        /// Desc:参数,float
        /// Default:
        /// Nullable:True
        /// </summary>           
        public decimal fex4 { get; set; }

        /// <summary>
        /// Desc:参数,float
        /// Default:
        /// Nullable:True
        /// </summary>           
        public decimal fex5 { get; set; }

        /// <summary>
        /// Desc:参数,datetime
        /// Default:1900/1/1 0:00:00
        /// Nullable:False
        /// </summary>           
        public DateTime dex1 { get; set; }

        /// <summary>
        /// Desc:参数,datetime
        /// Default:1900/1/1 0:00:00
        /// Nullable:False
        /// </summary>           
        public DateTime dex2 { get; set; }

        /// <summary>
        /// Desc:参数,datetime
        /// Default:1900/1/1 0:00:00
        /// Nullable:False
        /// </summary>           
        public DateTime dex3 { get; set; }

        /// <summary>
        /// Desc:参数,datetime
        /// Default:1900/1/1 0:00:00
        /// Nullable:False
        /// </summary>           
        public DateTime dex4 { get; set; }

        /// <summary>
        /// Desc:参数,datetime
        /// Default:1900/1/1 0:00:00
        /// Nullable:False
        /// </summary>           
        public DateTime dex5 { get; set; }

        /// <summary>
        /// Desc:参数,char
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cex1 { get; set; }

        /// <summary>
        /// Desc:参数,char
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cex2 { get; set; }

        /// <summary>
        /// Desc:参数,char
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cex3 { get; set; }

        /// <summary>
        /// Desc:参数,char
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cex4 { get; set; }

        /// <summary>
        /// Desc:参数,char
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cex5 { get; set; }

        /// <summary>
        /// Desc:参数,nchar(10)
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int nex1 { get; set; }

        /// <summary>
        /// Desc:参数,nchar(10)
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int nex2 { get; set; }

        /// <summary>
        /// Desc:参数,nchar(10)
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int nex3 { get; set; }

        /// <summary>
        /// Desc:参数,nchar(10)
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int nex4 { get; set; }

        /// <summary>
        /// Desc:参数,nchar(10)
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int nex5 { get; set; }

        /// <summary>
        /// Desc:创建人
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iusid { get; set; }

        /// <summary>
        /// Desc:客户申报物品名称
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cuspcode { get; set; }

        /// <summary>
        /// Desc:承运商燃油附加费
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fucost { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        public DateTime dudate { get; set; }

        /// <summary>
        /// Desc:体积计费-数量
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int ixbag { get; set; }

        /// <summary>
        /// Desc:体积计费-单件体积
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int icubic { get; set; }

        /// <summary>
        /// Desc:跨境电商收件人身份ID,国内身份证
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iidr { get; set; }

        /// <summary>
        /// Desc:跨境电商发件人身份ID，国内身份证
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iids { get; set; }

        /// <summary>
        /// Desc:跨境电商发件人身份ID，其他
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iidi { get; set; }

        /// <summary>
        /// Desc:站名
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cstationt { get; set; }

        /// <summary>
        /// Desc:海关申报物品名称
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cgoodsa { get; set; }

        /// <summary>
        /// Desc:行邮税号1
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cgcodea { get; set; }

        /// <summary>
        /// Desc:行邮税号2
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cgcodeb { get; set; }

        /// <summary>
        /// Desc:行邮税号3
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cgcodec { get; set; }

        /// <summary>
        /// Desc:行邮税额
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fgcustom { get; set; }

        /// <summary>
        /// Desc:行邮税费率
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fgcrate { get; set; }

        /// <summary>
        /// Desc:地址识别费
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal facheck { get; set; }

        /// <summary>
        /// Desc:专属站计价附加费
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal faremote { get; set; }

        /// <summary>
        /// Desc:其他费用
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal faby { get; set; }

        /// <summary>
        /// Desc:地址识别费(结算)
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fsacheck { get; set; }

        /// <summary>
        /// Desc:专属站计价附加费(结算)
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fsaremote { get; set; }

        /// <summary>
        /// Desc:其他费用(结算)
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fsaby { get; set; }

        /// <summary>
        /// Desc:
        /// Default:CURRENT_TIMESTAMP
        /// Nullable:True
        /// </summary>           
        public DateTime dnetb { get; set; }

        /// <summary>
        /// Desc:POD图片
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cpic1 { get; set; }

        /// <summary>
        /// Desc:签收图片时间
        /// Default:
        /// Nullable:True
        /// </summary>           
        public DateTime dpic1 { get; set; }

        /// <summary>
        /// Desc:代收货款图片URL
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cpic2 { get; set; }

        /// <summary>
        /// Desc:代收货款图片时间
        /// Default:
        /// Nullable:True
        /// </summary>           
        public DateTime dpic2 { get; set; }

        /// <summary>
        /// Desc:综合折扣
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fdiscount { get; set; }

        /// <summary>
        /// Desc:异常退件审核时间
        /// Default:
        /// Nullable:False
        /// </summary>           
        public DateTime dfeeaud { get; set; }

        /// <summary>
        /// Desc:异常退件审核人员
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cfeeaud { get; set; }

        /// <summary>
        /// Desc:发件录入 0未提交 1保存 2提交
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int nstatee { get; set; }

        /// <summary>
        /// Desc:揽件物流中心
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cscenter { get; set; }

        /// <summary>
        /// Desc:揽件配送中心
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string csdepot { get; set; }

        /// <summary>
        /// Desc:跨境同步用 主ITEM
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cxalt { get; set; }

        /// <summary>
        /// Desc:跨境扩展 主ITEM
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int ixalt { get; set; }

        /// <summary>
        /// Desc:跨境数据处理状态,是否已对接供应商
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int nx0 { get; set; }

        /// <summary>
        /// Desc:同上,签收时间
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int nx1 { get; set; }

        /// <summary>
        /// Desc:同上,退件
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int nx2 { get; set; }

        /// <summary>
        /// Desc:同上,计费重量
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int nx3 { get; set; }

        /// <summary>
        /// Desc:换单推送供应商状态,供应商换单完成推送
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int nx4 { get; set; }

        /// <summary>
        /// Desc:同上,REMARK
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int nx5 { get; set; }

        /// <summary>
        /// Desc:换单成功状态,只有换单成功的能推供应商
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int nx6 { get; set; }

        /// <summary>
        /// Desc:总行邮税额,跨境报关用
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int nx7 { get; set; }

        /// <summary>
        /// Desc:同上
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int nx8 { get; set; }

        /// <summary>
        /// Desc:同上
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int nx9 { get; set; }

        /// <summary>
        /// Desc:物品种类(内部描述)
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cemskindw { get; set; }

        /// <summary>
        /// Desc:物品种类class
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal focustomc { get; set; }

        /// <summary>
        /// Desc:物品种类size
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal focustoms { get; set; }

        /// <summary>
        /// Desc:国内件收件人身份证
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string csidcard { get; set; }

        /// <summary>
        /// Desc:国内件发件人身份证
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cridcard { get; set; }

        /// <summary>
        /// Desc:毛重
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fgweight { get; set; }

        /// <summary>
        /// Desc:本地第二段运单号
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fawb2 { get; set; }

        /// <summary>
        /// Desc:本地第二段运单号
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cawb2 { get; set; }
    }
}
