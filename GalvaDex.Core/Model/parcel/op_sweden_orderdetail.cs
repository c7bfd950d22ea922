using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GalvaDex.Model.parcel
{
    /// <summary>
    /// Only members marked DataMember take part in DataContract serialization. The XmlIgnore marks
    /// exclude the other members from XML, with the exception of VoidTime.
    /// </summary>
    [Serializable]
    [DataContract(Name = "OrderDetail")]
    [XmlTypeAttribute("OrderDetail")]
    public class op_sweden_orderdetail
    {
        [XmlIgnoreAttribute()]
        public int ODR_OrderDetailID { get; set; }

        [XmlIgnoreAttribute()]
        public int ODR_OrderMainID { get; set; }

        [XmlIgnoreAttribute()]
        public string GFF_GoodsID { get; set; }

        /// <summary>
        /// 物料唯一编码
        ///ERP内部
        /// </summary>
        [DataMember]
        public string MaterialRefNo { get; set; }
        /// <summary>
        /// 产品数量
        /// </summary>
        [DataMember]
        public decimal MaterialQuantity { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        [DataMember]
        public decimal Price { get; set; }
        /// <summary>
        /// 中文名称
        /// </summary>
        [DataMember]
        public string CnName { get; set; }
        /// <summary>
        /// 英文名称
        /// </summary>
        [DataMember]
        public string EnName { get; set; }
        /// <summary>
        /// 关税编码
        /// </summary>
        [DataMember]
        public string CustomcCode { get; set; }
        /// <summary>
        /// 生产区域
        /// </summary>
        [DataMember]
        public string ProducingArea { get; set; }


        /// <summary>
        /// 重量
        /// </summary>
        [DataMember]
        public decimal Weight { get; set; }

        /// <summary>
        /// 长
        /// </summary>
        [XmlIgnoreAttribute()]
        public decimal Length { get; set; }

        /// <summary>
        /// 宽
        /// </summary>
        [XmlIgnoreAttribute()]
        public decimal Width { get; set; }

        /// <summary>
        /// 高
        /// </summary>
        [XmlIgnoreAttribute()]
        public decimal High { get; set; }

        /// <summary>
        /// 国家
        /// </summary>
        [XmlIgnoreAttribute()]
        public string Office { get; set; }

        /// <summary>
        /// HACCP标准
        ///有机认证的类型
        /// </summary>
        [XmlIgnoreAttribute()]
        public int Style { get; set; }

        [XmlIgnoreAttribute()]
        public bool Void_Flag { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [XmlIgnoreAttribute()]
        public string Remark { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [XmlIgnoreAttribute()]
        public string CreateUser { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
       [XmlIgnoreAttribute()]
        public string CreateTime { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [XmlIgnoreAttribute()]
        public string ModifyUser { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        [XmlIgnoreAttribute()]
        public string ModifyTime { get; set; }
        /// <summary>
        /// 作废人
        /// </summary>
        [XmlIgnoreAttribute()]
        public string VoidUser { get; set; }
        /// <summary>
        /// 作废日期
        /// </summary>
        public string VoidTime { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        [XmlIgnoreAttribute()]
        public string ApproveUser { get; set; }
        /// <summary>
        /// 审核日期
        /// </summary>
        [XmlIgnoreAttribute()]
        public string ApproveTime { get; set; }
    }
}
