using SqlSugar;

namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// Per-shipment fee breakdown and editing locks, one row per irid. Each isEdit... or is... flag
    /// governs whether the matching fee field may be changed by hand.
    /// </summary>
    [SugarTable("garmerex.dbo.client_rec_extensions")]
    public class client_rec_extensions
    {
        /// <summary>
        /// Identity key; the shipment link is irid.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int extid { get; set; }
        /// <summary>
        /// irid of the client_rec row this extension belongs to.
        /// </summary>
        public int irid { get; set; }

        #region 能否确认价格报关
        /// <summary>
        /// 能否确认价格报关
        /// </summary>
        public bool cancelAfterVerification { get; set; }
        #endregion
        #region 是否符合托寄规范说明
        /// <summary>
        /// 是否符合托寄规范说明
        /// </summary>
        public bool goodsRules { get; set; }
        #endregion
        #region 揽件费用
        /// <summary>
        /// 揽件费用
        /// </summary>
        public decimal faget { get; set; }
        #endregion
        #region 距离附加费
        /// <summary>
        /// 距离附加费
        /// </summary>
        public decimal facarry { get; set; }
        #endregion
        #region 保价费用
        /// <summary>
        /// 保价费用
        /// </summary>
        public decimal fasafe { get; set; }
        #endregion
        #region 包装费用
        /// <summary>
        /// 包装费用
        /// </summary>
        public decimal fapack { get; set; }
        #endregion
        #region 地址识别费
        /// <summary>
        /// 地址识别费
        /// </summary>
        public decimal facheck { get; set; }
        #endregion
        #region 其他费用
        /// <summary>
        /// 其他费用
        /// </summary>
        public decimal faother { get; set; }
        #endregion
        #region 专属站计价附加费
        /// <summary>
        /// 专属站计价附加费
        /// </summary>
        public decimal faremote { get; set; }
        #endregion
        #region 同城服务费
        /// <summary>
        /// 同城服务费
        /// </summary>
        public decimal faby { get; set; }
        #endregion
        #region 单件预留
        /// <summary>
        /// 单件预留
        /// </summary>
        public decimal faResidence { get; set; }
        #endregion
        #region 单件预留是否不能编辑
        /// <summary>
        /// 单件预留是否不能编辑
        /// </summary>
        public bool isfaResidence { get; set; }
        #endregion
        #region hal附加费是否不能编辑
        /// <summary>
        /// hal附加费是否不能编辑
        /// </summary>
        public bool isEditfahlael { get; set; }
        #endregion
        #region 超大件费用不能编辑
        /// <summary>
        /// 超大件费用不能编辑
        /// </summary>
        public bool isEditfcavf { get; set; }
        #endregion
        #region 站点费不能编辑
        /// <summary>
        /// 站点费不能编辑
        /// </summary>
        public bool isEditStation { get; set; }
        #endregion
        #region 派送类型附加费不能编辑
        /// <summary>
        /// 派送类型附加费不能编辑
        /// </summary>
        public bool isEditfaKind { get; set; }
        #endregion
        #region 资费计价附加
        /// <summary>
        /// 资费计价附加
        /// </summary>
        public bool isEditfaTariff { get; set; }
        #endregion
        #region 异形件附加费不能编辑
        /// <summary>
        /// 异形件附加费不能编辑
        /// </summary>
        public bool isEditfaIrregular { get; set; }
        #endregion
        #region 超大件附加费不能编辑
        /// <summary>
        /// 超大件附加费不能编辑
        /// </summary>
        public bool isEditfacdes { get; set; }
        #endregion
        #region 产品附加费不能编辑
        /// <summary>
        /// 产品附加费不能编辑
        /// </summary>
        public bool isEditfaProduct { get; set; }
        #endregion
        #region 高风险附加费不能编辑
        /// <summary>
        /// 高风险附加费不能编辑
        /// </summary>
        public bool isEditfaHighRisk { get; set; }
        #endregion
        #region 纯电池附加费不能编辑
        /// <summary>
        /// 纯电池附加费不能编辑
        /// </summary>
        public bool isEditfaBattery { get; set; }
        #endregion
        #region 偏远附加费不能编辑
        /// <summary>
        /// 偏远附加费不能编辑
        /// </summary>
        public bool isEditfaSysRemote { get; set; }
        #endregion
        #region hal大件类型附加费
        /// <summary>
        /// hal大件类型附加费
        /// </summary>
        public decimal fahlael { get; set; }
        #endregion
        #region 超大件费用
        /// <summary>
        /// 超大件费用
        /// </summary>
        public decimal fcavf { get; set; }
        #endregion
        #region 站点费
        /// <summary>
        /// 站点费
        /// </summary>
        public decimal faStation { get; set; }
        #endregion
        #region 派送类型附加费
        /// <summary>
        /// 派送类型附加费
        /// </summary>
        public decimal faKind { get; set; }
        #endregion
        #region 资费计价
        /// <summary>
        /// 资费计价
        /// </summary>
        public decimal faTariff { get; set; }
        #endregion
        #region 异形件附加费
        /// <summary>
        /// 异形件附加费
        /// </summary>
        public decimal faIrregular { get; set; }
        #endregion
        #region 超大件附加费
        /// <summary>
        /// 超大件附加费
        /// </summary>
        public decimal facdes { get; set; }
        #endregion
        #region 产品附加费
        /// <summary>
        /// 产品附加费
        /// </summary>
        public decimal faProduct { get; set; }
        #endregion
        #region 高风险附加费
        /// <summary>
        /// 高风险附加费
        /// </summary>
        public decimal faHighRisk { get; set; }
        #endregion
        #region 纯电池附加费
        /// <summary>
        /// 纯电池附加费
        /// </summary>
        public decimal faBattery { get; set; }
        #endregion
        #region 偏远附加费
        /// <summary>
        /// 偏远附加费
        /// </summary>
        public decimal faSysRemote { get; set; }
        #endregion

        #region 计费备注
        /// <summary>
        /// 计费备注
        /// </summary>
        public string cmemo { get; set; }
        #endregion

        #region 是否偏远
        /// <summary>
        /// 是否偏远
        /// </summary>
        public bool isRemoteAreas { get; set; }
        #endregion





        #region 资费类别

        /// <summary>
        /// 资费类别
        /// 0 = 干类
        /// 1 = 液体
        /// 2 = 粉末
        /// 3 = 易碎品
        /// 4 = 特殊物品
        /// 5 = 文件
        /// 6 = 仿真枪模
        /// 7 = 胶泥物品
        /// 8 = 代收货款，x文具
        /// 9 = 线上组装(配件)
        /// 10 = 行李物品(配件)
        /// </summary>
        public int tariff { get; set; }
        #endregion

        #region 松开键盘自动计费
        /// <summary>
        /// 松开键盘自动计费
        /// </summary>
        public bool UnConfirmed { get; set; }
        #endregion
        #region 是否预称重单
        /// <summary>
        /// 是否预称重单
        /// </summary>
        public bool IsPreWeight { get; set; }
        #endregion


        #region 香港附加费
        /// <summary>
        /// 香港附加费
        /// </summary>
        public decimal HKfee { get; set; }
        #endregion

        #region 超大补贴
        /// <summary>
        /// 超大补贴
        /// </summary>
        public decimal addPrice { get; set; }
        #endregion

        #region 计价中生成的生成DWS信息
        /// <summary>
        /// 计价中生成的生成DWS信息
        /// </summary>
        public bool isDWS { get; set; }
        #endregion

        #region 确认更新相应的运费
        /// <summary>
        /// 确认更新相应的运费
        /// </summary>
        public bool isUpdateFreight { get; set; }
        #endregion
        #region 是否打印发票
        /// <summary>
        /// 是否打印发票
        /// </summary>
        public bool isInvoice { get; set; }
        #endregion
        #region 是否打印Order
        /// <summary>
        /// 是否打印Order
        /// </summary>
        public bool isOrderInvoice { get; set; }
        #endregion

        #region 检测是否启用ess
        /// <summary>
        /// 检测是否启用ess
        /// </summary>
        public bool isPrescoAdd { get; set; }
        #endregion


        #region 独立操作费
        /// <summary>
        /// 独立操作费
        /// </summary>
        public decimal esscharge { get; set; }
        #endregion

        #region 独立操作费是否可编辑
        /// <summary>
        /// 独立操作费是否可编辑
        /// </summary>
        public bool isEditess { get; set; }
        #endregion






        #region 收取重量附加费
        /// <summary>
        /// 收取重量附加费
        /// </summary>
        public decimal weightcharge { get; set; }
        #endregion

        /// <summary>
        /// 派送方式0-送货至门 1-送货进仓
        /// </summary>
        public DeliveryType deliverytype { get; set; }

        /// <summary>
        /// 送货进仓附加费
        /// </summary>
        public decimal deliverycharge { get; set; }

        /// <summary>
        /// House number kept apart from the address line for carriers that need it as a field of
        /// its own.
        /// </summary>
        public string receiver_houseno { get; set; }

        /// <summary>
        /// Import One-Stop Shop number of the sender.
        /// </summary>
        public string sender_ioss { get; set; }


        /// <summary>
        /// Receiver tax number, given together with EORI for customs.
        /// </summary>
        public string receiver_taxno { get; set; }

        /// <summary>
        /// EORI
        /// </summary>
        public string receiver_eori { get; set; }

        /// <summary>
        /// 争议物品承担方账号
        /// </summary>
        public string bill_duty_account { get; set; }

        #region 商业模式 //B2B：企业对企业 B2C：企业对用户 B2P：企业对个人
        /// <summary>
        /// 商业模式 //B2B：企业对企业 B2C：企业对用户 B2P：企业对个人
        /// </summary>
       [SqlSugar.SugarColumn(IsIgnore = true)] 
        public string commercial_mode { get; set; }
        #endregion

    }
}
