using System;

namespace GalvaDex.Model.DHL
{
    /// <summary>
    /// One printed DHL waybill: request credentials, shipper and consignee details, piece
    /// dimensions and the output bookkeeping. Queries select on AddDate.
    /// </summary>
    public class LABLE_PRINT
    {
        /// <summary>
        /// 计数ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Numeric shipment state; its values are set by the printing workflow.
        /// </summary>
        public int Shippment_state { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 报文发送时间（收件人所在国家的本地时间）
        /// 系统发送消息的时间
        /// </summary>
        public string MesTime { get; set; }
        /// <summary>
        /// 参考号，返回用来对应Request里的MessageReference
        /// </summary>
        public string MesRefer { get; set; }        /// <summary>
        /// SiteID：这个在系统中设一个参数固定就可以，在login.config文件做了配置，当然也可以申请多个
        /// </summary>
        public string SiteID { get; set; }
        /// <summary>
        /// Password：在登陆DHL系统后，有个reset Password重置密码，反正DHL的密码不好记，大家可以把他全部安排成统一的密码，在DHL系统里面改为一样的就可以
        /// </summary>
        public string Password { get; set; }
        #region 文件设置

        /// <summary>
        /// 面单语言：一般选中文，因为如果选英文要收取外汇过路费
        /// </summary>
        public string LanguageCode { get; set; }

        /// <summary>
        /// 是否同时打印发票和运单1 一起打印  0：不一起打印 相当于请求两次Print，只是同时打印
        /// </summary>
        public string PiecesEnabled { get; set; }

        #endregion

        #region 面单信息
        /// <summary>
        /// DHL 运输单号
        /// </summary>
        public string AirwayBillNumber { get; set; }
        /// <summary>
        /// 账号
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 发货方式,别名ShippingPaymentType
        /// U：文件 P：包裹
        /// </summary>
        public string ShippingPaymentType { get; set; }
        /// <summary>
        /// DataIdentifier
        /// </summary>
        public string DataIdentifier { get; set; }
        /// <summary>
        /// 付款方式:Sender;Recipient;ThirdParty
        /// </summary>
        public string DutyPaymentType { get; set; }
        /// <summary>
        /// 关税账户 第三方付款账号
        /// </summary>
        public string DutyAccountNumber { get; set; }


        #endregion

        #region 寄件人信息

        /// <summary>
        /// Shippment_* fields describe the consignee and Shipper_* fields the sender; keep the two
        /// groups apart when mapping.
        /// </summary>
        public string Shippment_Man { get; set; }
        /// <summary>
        /// 寄件人公司
        /// </summary>
        public string Shippment_Company { get; set; }
        /// <summary>
        /// 寄件人地址
        /// </summary>
        public string Shippment_add1 { get; set; }
        /// <summary>
        /// Extra address lines beyond Shippment_add1; leave them empty when unused.
        /// </summary>
        public string Shippment_add2 { get; set; }
        public string Shippment_add3 { get; set; }
        /// <summary>
        /// 寄件人城市
        /// </summary>
        public string Shippment_City { get; set; }
        /// <summary>
        /// Division code holds the state or province part of the address.
        /// </summary>
        public string Shippment_DivisionCode { get; set; }
        /// <summary>
        /// 寄件人邮编
        /// </summary>
        public string Shippment_PostalCode { get; set; }
        /// <summary>
        /// 寄件人国家简码
        /// </summary>
        public string Shippment_CountryCode { get; set; }
        public string Shippment_CountryName { get; set; }
        /// <summary>
        /// 寄件人联系人
        /// </summary>
        public string Shippment_Linkman { get; set; }
        /// <summary>
        /// 寄件人电话
        /// </summary>
        public string Shippment_PhoneNumber { get; set; }
        public string Shippment_PhoneExtension { get; set; }
        public string Shippment_FaxNumber { get; set; }
        public string Shippment_Telex { get; set; }
        /// <summary>
        /// ServiceAreaCode, FacilityCode and OriginAreaCode are routing codes returned by DHL, not
        /// values the user enters.
        /// </summary>
        public string ServiceAreaCode { get; set; }
        public string FacilityCode { get; set; }
        /// <summary>
        /// 寄件人邮箱发件人
        /// </summary>
        public string Shippment_Email_From { get; set; }
        public string OriginAreaCode { get; set; }
        /// <summary>
        /// 收件人邮箱
        /// </summary>
        public string Shippment_Email_To { get; set; }
        /// <summary>
        /// 抄送邮箱1
        /// </summary>
        public string Shippment_Email_cc1 { get; set; }
        /// <summary>
        /// 抄送邮箱2
        /// </summary>
        public string Shippment_Email_cc2 { get; set; }
        /// <summary>
        /// 增值服务
        /// </summary>
        public string Shippment_zhongsheng { get; set; }
        /// <summary>
        /// Routing and licence plate values are read from the carrier response and printed on the
        /// label.
        /// </summary>
        public string Shippment_Email_Subject { get; set; }
        public string DHLRoutingCode { get; set; }
        public string FirstLicensePlate { get; set; }
        public string ProductShortName { get; set; }
        public string DHLRoutingDataId { get; set; }

        #endregion
        public string ProductContentCode { get; set; }
        /// <summary>
        /// 回复邮箱
        /// </summary>
        public string Shippment_Email_ReplyTo { get; set; }
        /// <summary>
        /// 邮件正文
        /// </summary>
        public string Shippment_Email_Body { get; set; }

        /// <summary>
        /// 物品CODE
        /// </summary>
        public string Commodity_Code { get; set; }
        /// <summary>
        /// 物品
        /// </summary>
        public string Commodity_Name { get; set; }
        /// <summary>
        /// 用户自定义客户单号
        /// </summary>
        public string ReferenceID { get; set; }
       /// <summary>
       /// ReferenceType qualifies ReferenceID; InternalServiceCode holds the service code sent with
       /// the request.
       /// </summary>
       public string ReferenceType { get; set; }
        public string InternalServiceCode { get; set; }
        #region 面单重量尺寸等信息

        /// <summary>
        /// Piece count, with the piece weight and dimensions below; these decimals use the units
        /// named in DimensionUnit and WhightUnit.
        /// </summary>
        public int ShipmentDetail_NumberOfPieces { get; set; }

        public string ShipmentDetail_CurrencyCode { get; set; }

        public decimal ShipmentDetail_Piece_Weight { get; set; }
        public decimal ShipmentDetail_Piece_Depth { get; set; }
        public decimal ShipmentDetail_Piece_Width { get; set; }
        public decimal ShipmentDetail_Piece_Height { get; set; }

        /// <summary>
        /// 包裹类型
        /// </summary>
        public string ShipmentDetail_PackageType { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public decimal ShipmentDetail_Whight { get; set; }

        /// <summary>
        /// 体积重
        /// </summary>

        public string ShipmentDetail_DimensionUnit { get; set; }

        /// <summary>
        /// 重量单位
        /// </summary>
        public string ShipmentDetail_WhightUnit { get; set; }

        /// <summary>
        /// The global product code goes along with the local product code; both must match the
        /// product allowed for the account.
        /// </summary>
        public string ShipmentDetail_GlobalProductCode { get; set; }
        /// <summary>
        /// 产品代码
        /// </summary>
        public string ShipmentDetail_LocalProductCode { get; set; }
        /// <summary>
        /// Door-to delivery terms code.
        /// </summary>
        public string ShipmentDetail_DoorTo { get; set; }
        /// <summary>
        /// dhl运单中显示的日期时间
        /// </summary>
        public string ShipmentDetail_Date { get; set; }
        /// <summary>
        /// 内件描述
        /// </summary>
        public string ShipmentDetail_Contents { get; set; }

        #endregion

        #region  发件人地址信息

        /// <summary>
        /// 发件人公司名称
        /// </summary>
        public string Shipper_CompanyName { get; set; }
        /// <summary>
        /// 发送方式:文件或包裹
        /// </summary>
        public string cctype { get; set; }
        /// <summary>
        /// 订单状态类型
        /// 0：待生成 1：待审核 2：待确认提交
        /// </summary>
        public int sstatu { get; set; }
        /// <summary>
        /// Shipper ID and address lines mirror the Shippment_* layout for the sender side.
        /// </summary>
        public string ShipperID { get; set; }
        public string Shipper_add1 { get; set; }
        public string Shipper_add2 { get; set; }
        public string Shipper_add3 { get; set; }

        /// <summary>
        /// Shipper_DivsionCode keeps its spelling as written; renaming it breaks anything that
        /// binds to the name.
        /// </summary>
        public string Shipper_City { get; set; }
        public string Shipper_DivsionCode { get; set; }
        public string Shipper_PostalCode { get; set; }
        public string Shipper_CountryCode { get; set; }
        /// <summary>
        /// 发件人国家
        /// </summary>
        public string Shipper_CountryName { get; set; }
        /// <summary>
        /// 发件人电话
        /// </summary>
        public string Shipper_PhoneNumber { get; set; }

        /// <summary>
        /// 发件人姓名
        /// </summary>
        public string Shipper_Linkman { get; set; }

        /// <summary>
        /// 出口装运申报价格
        /// </summary>
        public string DeclaredCurrency { get; set; } // 出口装运申报价币值   CUO  币值(交易币值: CUO)
        /// <summary>
        /// 申报价格
        /// </summary>

        public string DeclaredValue { get; set; }// 出口装运申报价币值
        /// <summary>
        /// 税务登记号
        /// </summary>

        public string ShipperEIN { get; set; }


        //新增加字段

        /// <summary>
        ///  周省  2015-12-19
        /// </summary>
        public string Shipper_zhousheng { get; set; }
        /// <summary>
        ///  分机 2015-12-19
        /// </summary>
        public string Shipper_PhoneExtension { get; set; }

        /// <summary>
        /// 传真 2015-12-19
        /// </summary>
        public string Shipper_FaxNumber { get; set; }
        /// <summary>
        /// 电报 2015-12-19
        /// </summary>
        public string Shipper_Telex { get; set; }
        /// <summary>
        ///  发件人地址 2015-12-19
        /// </summary>
        public string Shipper_Email_From { get; set; }
        /// <summary>
        /// 收件人地址  2015-12-19
        /// </summary>
        public string Shipper_Email_To { get; set; }
        /// <summary>
        /// 抄送1   2015-12-19
        /// </summary>
        public string Shipper_Email_cc1 { get; set; }
        /// <summary>
        /// 抄送2   2015-12-19
        /// </summary>
        public string Shipper_Email_cc2 { get; set; }
        /// <summary>
        /// 主题  2015-12-19
        /// </summary>
        public string Shipper_Email_Subject { get; set; }
        /// <summary>
        ///   2015-12-19
        /// </summary>
        public string Shipper_Email_ReplyTo { get; set; }
        /// <summary>
        /// 邮件正文  2015-12-19
        /// </summary>
        public string Shipper_Email_Body { get; set; }
        /// <summary>
        /// 系统处理时间，系统中查询都用这个字段作条件  2016-1-13
        /// </summary>
        public DateTime AddDate { get; set; }
        /// <summary>
        /// 电子编码 2016-1-13
        /// </summary>
        public string electrInfo { get; set; }
        /// <summary>
        /// 备用字段 2016-1-13
        /// </summary>
        public string ReferenceID2 { get; set; }
        /// <summary>
        /// 备用字段 2016-1-13
        /// </summary>
        public string ReferenceID3 { get; set; }
        /// <summary>
        /// 内件描述中文 2016-1-20
        /// </summary>
        public string ChinaDesc { get; set; }
        /// <summary>
        /// 发送方式 文件或包裹 2016-1-20
        /// </summary>
        public string acccat { get; set; }
        /// <summary>
        /// 0：是微特 1:DHL 2.邮政小包 3.燕文 kc立陶宛
        /// </summary>
        public string cargotype { get; set; }
        /// <summary>
        /// 14：接口；16：网站
        /// </summary>
        public string fromfrm { get; set; }

        /// <summary>
        /// 20220927方便批量导入日志
        /// </summary>
        public string batchInsertIden { get; set; }


        /// <summary>
        /// 是否偏远 1：是 0：否
        /// </summary>
        public bool isRemote { get; set; }
        #endregion




    }
}
