using System.Collections.Generic;

namespace GalvaDex.Model.DHL.MB_API
{
    /// <summary>
    /// 请求体
    /// </summary>
    public class Body
    {
        /// <summary>
        /// Request body for the gateway. Every value, counts and weights included, is carried as a
        /// string, so any formatting such as the yyyy-MM-dd dates has to be done by the caller
        /// before assignment.
        /// </summary>
        public string uri { get;set;}

        /// <summary>
        /// 服务商客户号
        /// </summary>
        public string provider_custno { get; set; }

        /// <summary>
        /// 分配的客户号 
        /// </summary>
        public string custno { get;set;}

        /// <summary>
        /// 分拨码 询价时为收件国家代码
        /// </summary>
        public string clno { get; set; }

        /// <summary>
        /// 邮寄方式，KJ-快件 BG-包裹，XX-小包，TY-特殊形式
        /// </summary>
        public string hub_in { get; set; }

        /// <summary>
        /// 受权留码
        /// </summary>
        public string authorization_no { get; set; }

        /// <summary>
        /// 特发账号  
        /// </summary>
        public string sd_account_no { get; set; }


        /// <summary>
        /// 询价和获取运单时必填
        /// 邮寄日期，格式：yyyy-MM-dd
        /// </summary>
        public string date_time { get; set; }

        /// <summary>
        ///付款方式，CASH-现金，CANCEL(201)-免费，CC-信用卡
        /// </summary>
        public string cc_pay_ment { get; set; }

        /// <summary>
        /// 支付账号  
        /// </summary>
        public string pay_account_no { get; set; }

        /// <summary>
        ///安全及关税支付  
        /// </summary>
        public string cctax { get; set; }

        /// <summary>
        /// 第三者支付 
        /// </summary>
        public string three_account_no { get; set; }

        /// <summary>
        /// 主单号 获取运单号时必填
        /// </summary>
        public string jobno { get; set; }

        /// <summary>
        /// 件数 询价时必填
        /// </summary>
        public string pcs { get; set; }

        /// <summary>
        /// 重量 询价时必填，Gm
        /// </summary>
        public string ship_weig { get; set; }

        /// <summary>
        /// 重量单位 询价时必填
        /// </summary>
        public string weight_unit { get; set; }

        /// <summary>
        /// 邮寄日期 格式：yyyy-MM-dd xml中有此项，WebService接口无此参数
        /// </summary>
        public string date { get; set; }

        /// <summary>
        /// 品名 获取运单号时必填   
        /// </summary>
        public string contents { get; set; }

        /// <summary>
        /// 包装方式 获取运单号时必填
        /// </summary>
        public string packing { get; set; }

        /// <summary>
        /// 是否使用Dhl发票打印面单中含有Invoice部分，Y为发DHL形式发票，N为不发
        /// </summary>
        public string use_dhl_invoice { get; set; }

        /// <summary>
        /// 图片类型 默认pdf
        /// </summary>
        public string label_image_format { get; set; }

        /// <summary>
        /// 是否隐藏账户，Y为隐藏，N不隐藏
        /// </summary>
        public string hide_account { get; set; }

        /// <summary>
        ///dgContentId  
        /// </summary>
        public string dg_content_id { get; set; }

        /// <summary>
        /// 品名描述 
        /// </summary>
        public string descr_type { get; set; }

        /// <summary>
        /// 寄件人-寄件人公司名称   
        /// </summary>
        public string re_company { get; set; }

        /// <summary>
        /// 寄件人-寄件人地址 
        /// </summary>
        public string re_addr { get; set; }

        /// <summary>
        /// 寄件人-寄件人地址2 re_addr2  
        /// </summary>
        public string re_addr2 { get; set; }

        /// <summary>
        /// 寄件人-寄件人地址3 re_addr3 
        /// </summary>
        public string re_addr3 { get; set; }

        /// <summary>
        /// 寄件人-寄件人所在的城市
        /// </summary>
        public string re_city { get; set; }

        /// <summary>
        /// 寄件人-寄件人邮政编码
        /// </summary>
        public string re_zip { get; set; }

        /// <summary>
        /// 寄件人-寄件人国家代码，如CN
        /// </summary>
        public string re_country_code { get; set; }

        /// <summary>
        /// 寄件人-寄件人国家名称，如China
        /// </summary>
        public string re_country { get; set; }

        /// <summary>
        /// 寄件人-寄件人姓名
        /// </summary>
        public string re_consinee { get; set; }

        /// <summary>
        /// 寄件人-寄件人固话
        /// </summary>
        public string re_tel { get; set; }

        /// <summary>
        /// 寄件人-寄件人手机
        /// </summary>
        public string re_tel2 { get; set; }

        /// <summary>
        /// 寄件人-寄件人邮箱
        /// </summary>
        public string re_email { get; set; }

        /// <summary>
        /// 寄件人-寄件人账号 
        /// </summary>
        public string re_account_no { get; set; }

        /// <summary>
        ///发件人-发件人名称  
        /// </summary>
        public string sd_company { get; set; }

        /// <summary>
        /// 发件人-发件人地址 
        /// </summary>
        public string sd_addr { get; set; }

        /// <summary>
        ///发件人-发件人地址2    
        /// </summary>
        public string sd_addr2 { get; set; }

        /// <summary>
        /// 发件人-发件人地址3  
        /// </summary>
        public string sd_addr3 { get; set; }

        /// <summary>
        /// 发件人-发件人城市  
        /// </summary>
        public string sd_city { get; set; }

        /// <summary>
        /// 发件人-发件人地址邮编 
        /// </summary>
        public string sd_zip { get; set; }

        /// <summary>
        /// 发件人-发件人国家代码
        /// </summary>
        public string sd_country_code { get; set; }

        /// <summary>
        /// 发件人-发件人国家  
        /// </summary>
        public string sd_country { get; set; }

        /// <summary>
        /// 发件人-发件人姓名 
        /// </summary>
        public string sd_name { get; set; }

        /// <summary>
        /// 发件人-发件人电话 
        /// </summary>
        public string sd_tel { get; set; }

        /// <summary>
        ///价值申报总金额  
        /// </summary>
        public string dec_value { get; set; }

        /// <summary>
        /// 价值申报货币单位      
        /// </summary>
        public string dec_value_cur { get; set; }

        /// <summary>
        ///商品3项必填 
        /// </summary>
        public List<Invoice> invoice { get; set; }

        /// <summary>
        /// 多件子件信息
        /// </summary>
        public List<Piece> pieces { get; set; }
    }


    //发票信息
    public class Invoice
    {

        /// <summary>
        /// 数量
        /// </summary>
        public string qty { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string unit { get; set; }


        /// <summary>
        /// 英文品名
        /// </summary>
        public string e_descr_namee { get; set; }


        /// <summary>
        /// 价格
        /// </summary>
        public string price { get; set; }

        /// <summary>
        /// 原产地代码 购买国家
        /// </summary>
        public string origin { get; set; }

        /// <summary>
        /// 商品重量
        /// </summary>
        public string n_weig { get; set; }


        /// <summary>
        /// 重量单位
        /// </summary>
        public string weight_unit { get; set; }

        /// <summary>
        /// 总重量
        /// </summary>
        public string g_weig { get; set; }

    }


    //多件子件
    public class Piece
    {

        /// <summary>
        /// 子件号
        /// </summary>
        public string piece_id { get; set; }

        /// <summary>
        /// 净重量
        /// </summary>
        public string n_weig { get; set; }


        /// <summary>
        /// 总重量
        /// </summary>
        public string g_weig { get; set; }

    }
}
