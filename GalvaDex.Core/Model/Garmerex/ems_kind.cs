using SqlSugar;

namespace Model.Garmerex
{
    /// <summary>
    /// 明细注册：快件类型     
    /// </summary>
    [SugarTable("garmerex.dbo.ems_kind")]
    public  class ems_kind
    {

        /// <summary>
        /// 快件类型
        /// </summary>
        /// id
        [SugarColumn(IsPrimaryKey = true)]
        public string cemskind { get; set; }
        /// <summary>
        /// 不区分国内国外 1为国内，2为国外
        /// </summary>
        public int narea { get; set; }

        /// <summary>
        /// 单票重量上限
        /// </summary>
        public int idocweighte { get; set; }

        /// <summary>
        /// 单包重量上限
        /// </summary>
        public int ibagweighte { get; set; }

        /// <summary>
        /// 0 可用 1 停用
        /// </summary>
        public int nstate { get; set; }

        /// <summary>
        /// memo
        /// </summary>
        public string cmemo { get; set; }

        /// <summary>
        /// 关税产生计算单价
        /// </summary>
        public decimal fcustoms { get; set; }

        /// <summary>
        /// UPS附加费
        /// </summary>
        public decimal faddons { get; set; }

        /// <summary>
        /// 是否启用成本运费
        /// </summary>
        public bool b1price { get; set; }

        /// <summary>
        /// 类型内容
        /// </summary>
        public string cmname { get; set; }

        /// <summary>
        /// 提货方式
        /// </summary>
        public string ctaker { get; set; }

        /// <summary>
        /// 运输工具
        /// </summary>
        public string ctrans { get; set; }

        /// <summary>
        /// 承运人
        /// </summary>
        public string cbearer { get; set; }

        /// <summary>
        /// 增加途经港
        /// </summary>
        public int nextra { get; set; }

        /// <summary>
        /// 类型描述
        /// </summary>
        public string cemskindd { get; set; }

        /// <summary>
        /// 申报客户号 0 系统提 1客户填
        /// </summary>
        public int nclient { get; set; }

        /// <summary>
        /// 0 挂号 1平邮 
        /// </summary>
        public int nsp { get; set; }

        /// <summary>
        /// 0 克 1公斤
        /// </summary>
        public int nweights { get; set; }

        /// <summary>
        /// 揽件单时限
        /// </summary>
        public int nsmtake { get; set; }

        /// <summary>
        /// 发件单时限
        /// </summary>
        public int nsmsend { get; set; }

        /// <summary>
        /// 签收单时限
        /// </summary>
        public int nsmsign { get; set; }

        /// <summary>
        /// 异常单时限
        /// </summary>
        public int nsmerror { get; set; }

        /// <summary>
        /// 查询时限
        /// </summary>
        public int nsmdays { get; set; }

        /// <summary>
        /// 子快件类型编码
        /// </summary>
        public string ckey { get; set; }

        /// <summary>
        /// Has no description, unlike the fields around it; the code gives no meaning for it beyond
        /// its name.
        /// </summary>
        public string cemskindi { get; set; }

        /// <summary>
        /// 是否需要保价
        /// </summary>
        public int ninput { get; set; }

        /// <summary>
        /// 区分明折扣
        /// </summary>
        public int idiscount { get; set; }

        /// <summary>
        /// 区分明细成本
        /// </summary>
        public int ncost { get; set; }

        /// <summary>
        /// 主单号
        /// </summary>
        public string cmaskno { get; set; }

        /// <summary>
        /// 拣货分单方式 0客户填主单号 1系统生成
        /// </summary>
        public string cmasknum { get; set; }

        /// <summary>
        /// 需要出站点
        /// </summary>
        public int ntrackbit { get; set; }

        /// <summary>
        /// 业务类别
        /// </summary>
        public int nbusitype { get; set; }

        /// <summary>
        /// 最后修改人
        /// </summary>
        public string clastmod { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        public System.DateTime dlastmod { get; set; }

        /// <summary>
        /// 申报限值
        /// </summary>
        public decimal fscustoms { get; set; }

        /// <summary>
        /// 不报关附加费
        /// </summary>
        public decimal fsaddons { get; set; }

        /// <summary>
        /// 是否国际联发
        /// </summary>
        public int ncuball { get; set; }

        /// <summary>
        /// 是否使用目的地
        /// </summary>
        public System.DateTime duplace { get; set; }

        /// <summary>
        /// 是否能使用毛重查价格
        /// </summary>
        public System.DateTime duprice { get; set; }

        /// <summary>
        /// 是否能使用档位查价格
        /// </summary>
        public System.DateTime duprice1 { get; set; }

        /// <summary>
        /// 是否不校验邮编
        /// </summary>
        public System.DateTime dupostcode { get; set; }

        /// <summary>
        /// 不需走计算价格
        /// </summary>
        public int nnoprice { get; set; }

        /// <summary>
        /// 默认交寄站点
        /// </summary>
        public string cstation { get; set; }

        /// <summary>
        /// 是否国际折扣客户端
        /// </summary>
        public int ndiscountc { get; set; }

        /// <summary>
        /// 是否国际折扣监管
        /// </summary>
        public int ndiscounts { get; set; }

        /// <summary>
        /// 联发类别的关税包含附加费
        /// </summary>
        public int nallcustoms { get; set; }

        /// <summary>
        /// 是否前端可见
        /// </summary>
        public int npubprice { get; set; }

        /// <summary>
        /// 可用收件人国家代码，*表示全部
        /// </summary>
        public string crmtkind { get; set; }

        /// <summary>
        /// 计算收件人国内(含)以下代码，*表示全部
        /// </summary>
        public string cjsrmt { get; set; }

        /// <summary>
        /// 前台显示列表 0编码 1名称
        /// </summary>
        public int ipubdis { get; set; }

        /// <summary>
        /// 到货日期
        /// </summary>
        public System.DateTime dvdate { get; set; }

        /// <summary>
        /// req
        /// </summary>
        public int nex1 { get; set; }

        /// <summary>
        /// req
        /// </summary>
        public int nex2 { get; set; }

        /// <summary>
        /// req
        /// </summary>
        public int nex3 { get; set; }

        /// <summary>
        /// req
        /// </summary>
        public int iex1 { get; set; }

        /// <summary>
        /// req
        /// </summary>
        public int iex2 { get; set; }

        /// <summary>
        /// req
        /// </summary>
        public int iex3 { get; set; }

        /// <summary>
        /// req
        /// </summary>
        public string cex1 { get; set; }

        /// <summary>
        /// req
        /// </summary>
        public string cex2 { get; set; }

        /// <summary>
        /// req
        /// </summary>
        public string cex3 { get; set; }

        /// <summary>
        /// req
        /// </summary>
        public decimal fex1 { get; set; }

        /// <summary>
        /// req
        /// </summary>
        public decimal fex2 { get; set; }

        /// <summary>
        /// req
        /// </summary>
        public decimal fex3 { get; set; }

        /// <summary>
        /// req
        /// </summary>
        public System.DateTime dex1 { get; set; }

        /// <summary>
        /// req
        /// </summary>
        public System.DateTime dex2 { get; set; }

        /// <summary>
        /// req
        /// </summary>
        public System.DateTime dex3 { get; set; }

        /// <summary>
        /// req
        /// </summary>
        public string cpmemo { get; set; }

        /// <summary>
        /// 批次组
        /// </summary>
        public string cekgroup { get; set; }

        /// <summary>
        /// req
        /// </summary>
        public int iidgen { get; set; }

        /// <summary>
        /// 出口总重量类别
        /// </summary>
        public int nwtypec { get; set; }

        /// <summary>
        /// 进口总重量计算货物类别
        /// </summary>
        public int nwtypes { get; set; }

        /// <summary>
        /// 出口货物
        /// </summary>
        public decimal fitemc { get; set; }

        /// <summary>
        /// 进口装运备案
        /// </summary>
        public decimal fitems { get; set; }
    }
}
