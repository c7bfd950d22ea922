using System;
using System.Collections.Generic;

namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// 等待处理
    /// </summary>
    public class cp_rec_pre_input_set
    {
        /// <summary>
        /// Desc:iid
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iid { get; set; }

        /// <summary>
        /// Desc:icid
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int icid { get; set; }

        /// <summary>
        /// Desc:业务类型ID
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
        /// Desc:重量
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fweight { get; set; }

        /// <summary>
        /// Desc:报关价值
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal famount { get; set; }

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
        /// Desc:收件人国家
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string ccountry { get; set; }

        /// <summary>
        /// Desc:收件人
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
        public string cnum { get; set; }

        /// <summary>
        /// Desc:关联单号
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string crefer { get; set; }

        /// <summary>
        /// Desc:收件地址
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string caddrfrom { get; set; }

        /// <summary>
        /// Desc:付款方式ID
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int npayway { get; set; }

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
        /// Desc:计费数量
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iitem { get; set; }

        /// <summary>
        /// Desc:配送费
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fgoods { get; set; }

        /// <summary>
        /// Desc:计费配送费
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fgoodsc { get; set; }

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
        /// Desc:币种
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cmoney { get; set; }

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
        /// Desc:派送方式ID
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int nsendway { get; set; }

        /// <summary>
        /// Desc:操作界面尺寸
        /// Default:
        /// Nullable:True
        /// </summary>           
        public byte[] vip { get; set; }

        /// <summary>
        /// Desc:操作界面坐标
        /// Default:
        /// Nullable:True
        /// </summary>           
        public byte[] vmac { get; set; }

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
        /// Desc:手机号码
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string csmsnumber { get; set; }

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
        /// Desc:标识
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cmark { get; set; }

        /// <summary>
        /// Desc:产品描述
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cdepart { get; set; }

        /// <summary>
        /// Desc:单号
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cno { get; set; }

        /// <summary>
        /// Desc:报关物品备注
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string crno { get; set; }

        /// <summary>
        /// Desc:入仓单号
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string ccno { get; set; }

        /// <summary>
        /// Desc:预留
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string creserve { get; set; }

        /// <summary>
        /// Desc:预留
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int ireserve { get; set; }

        /// <summary>
        /// Desc:退件单号
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cunit { get; set; }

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
        /// Desc:
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cgoodsa { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cgcodea { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cgcodeb { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cgcodec { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fgcustom { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fgcrate { get; set; }

        /// <summary>
        /// Desc:物品种类描述
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cemskindc { get; set; }

        /// <summary>
        /// Desc:物品种类(内部描述)
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cemskindw { get; set; }

        /// <summary>
        /// Desc:揽件费结算
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal faget { get; set; }

        /// <summary>
        /// Desc:保险费结算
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
        /// Desc:派件费结算
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal faother { get; set; }

        /// <summary>
        /// Desc:地址识别费(结算)
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal facheck { get; set; }

        /// <summary>
        /// Desc:专属站计价附加费(结算)
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal faremote { get; set; }

        /// <summary>
        /// Desc:其他费用(结算)
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal faby { get; set; }
        /// <summary>
        /// Goods lines and the weighing record that go with this pre-entered order. Neither is
        /// created here.
        /// </summary>
        public List<rec_pre_input_goods> rec_pre_input_goods { get; set; }
        public client_rec_weight client_rec_weight { get; set; }
    }
}
