namespace GalvaDex.Model.UPS.API
{
    /// <summary>
    /// Invoice block for a shipment request. IsIncoice says whether an invoice goes with it at all,
    /// so the other fields matter only when it is true. The money fields are decimal, so sums such
    /// as FreightCharges + InsuranceCharges + OtherCharges keep exact cents: 12.30 + 4.50 + 1.20
    /// gives 18.00 with no rounding drift.
    /// </summary>
    public class UpsIncoice
    {
        /// <summary>
        /// 是否使用发票
        /// </summary>
        public bool IsIncoice { get; set; }

        /// <summary>
        /// 货币名称，参考付款地
        /// </summary>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Comments
        /// </summary>
        public string Comments { get; set; }

        #region 文本显示内容/Comments/DeclarationStatement/TermsOfShipment/ReasonForExport

        /// <summary>
        /// 发货国/地区的有关海关付款的文件保证上述姓名是正确的金额
        /// </summary>
        public string DeclarationStatement { get; set; }

        /// <summary>
        /// 由Incoterms 2000生成
        /// </summary>
        public string TermsOfShipment { get; set; }

        /// <summary>
        /// 说明货物运送出口方的原因
        /// </summary>
        public string ReasonForExport { get; set; }

        #endregion

        /// <summary>
        /// 折扣
        /// </summary>
        public decimal Discount { get; set; }

        /// <summary>
        /// 运费
        /// </summary>
        public decimal FreightCharges { get; set; }
        /// <summary>
        /// 保险费
        /// </summary>
        public decimal InsuranceCharges { get; set; }
        /// <summary>
        /// 其他费用
        /// </summary>
        public decimal OtherCharges { get; set; }
        /// <summary>
        /// 其他费用的原因说明
        /// </summary>
        public string OtherDescription { get; set; }

        /// <summary>
        /// Buyer address on the invoice. Read it together with IsSameShipTo, which starts as true,
        /// so a new instance treats the buyer address as matching the delivery address until a
        /// caller sets it to false.
        /// </summary>
        public UpsAddress SoldTo { get; set; }

        /// <summary>
        /// 如果收货地址和物件发送地址有不同处理，设为false
        /// </summary>
        public bool IsSameShipTo { get; set; } = true;

        /// <summary>
        /// 报关物品组织信息
        /// </summary>
        public UpsIncoiceDetail[] IncoiceDetail { get; set; }

        /// <summary>
        /// 售前进口税
        /// </summary>
        public decimal PreImportTax { get; set; }
    }


    /// <summary>
    /// One customs line on the invoice. Number is an int and Value a decimal, so fractional
    /// quantities cannot be carried here, while prices can. CurrencyCode sits on each line as well
    /// as on the invoice, so one invoice can hold lines in more than one currency unless callers
    /// keep them the same.
    /// </summary>
    public class UpsIncoiceDetail
    {
        /// <summary>
        /// 产品类别。例如：服装，首饰，工艺品，组装件，机械产品，电气配件，电子元件，杂货，礼物，纪念品，其他。
        /// </summary>
        public string Product { get; set; }
        /// <summary>
        /// 用途
        /// </summary>
        public string use { get; set; }
        /// <summary>
        /// 材质
        /// </summary>
        public string Material { get; set; }

        /// <summary>
        /// 中文的Product
        /// </summary>
        public string Product_Zh { get; set; }

        /// <summary>
        /// 产品描述，不超过25个字符，范围表[A-Z+a-z+0-9+',/+.+space+_+-]
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 产品型号，不超过50个字符，范围表[A-Z+a-z+0-9+',/+.+space+_+-]
        /// </summary>
        public string PartNumber { get; set; }

        /// <summary>
        /// 产品编号，如无此编号，可不填（但字段要保留）
        /// </summary>
        public string CommodityCode { get; set; }


        /// <summary>
        /// 产品HS编码
        /// </summary>
        public string HsCode { get; set; }


        /// <summary>
        /// 产品在哪个国家制造的（通常是发件国），符合ISO 3166的双字符国家码格式
        /// </summary>
        public string OriginCountryCode { get; set; }


        /// <summary>
        /// 数量
        /// </summary>
        public int Number { get; set; }


        /// <summary>
        /// 产品数量计算单位
        /// </summary>
        public string UnitOfMeasurement { get; set; }



        /// <summary>
        /// 产品价值
        /// </summary>
        public decimal Value { get; set; }


        /// <summary>
        /// 货币名称，参考付款地
        /// </summary>
        public string CurrencyCode { get; set; }


    }
}
