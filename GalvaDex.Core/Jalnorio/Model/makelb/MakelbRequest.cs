namespace Jalnorio.Model.makelb
{
    //        <?xml version="1.0" encoding="UTF-8"?>
    //<makelb>
    //<param>

    //<name>ckey</name>
    //<value>输入您从BSD快件系统获取的身份认证参数CKEY</value>
    //</param>

    //<param>
    //<name>cserviceno</name>
    //<value>您要打印面单的物流单号</value>
    //</param>

    //<param>
    //<name>child_cserviceno</name>
    //<value>租户主单号的数据需要传入租户的子单号</value>
    //</param>


    //<param>
    //<name>file_type</name>
    //<value>要获取的打印文件的类型,目前支持：LB:面单，INVOICE：发票，REPORT:报关单据，SHIPMENTID:身份标</value>
    //</param>
    //</makelb>
    public class MakelbRequest
    {
        /// <summary>
        /// 您从BSD系统获取的身份认证参数
        /// </summary>

        public string ckey { get; set; }
        /// <summary>
        /// 您要打印面单的物流单号
        /// </summary>
        public string cserviceno { get; set; }
        /// <summary>
        /// 租户主单号的数据需要传入租户的子单号
        /// </summary>
        public string child_cserviceno { get; set; }
        /// <summary>
        /// 要获取的打印文件的类型,目前支持：LB:面单，INVOICE：发票，REPORT:报关单据，SHIPMENTID:身份标
        /// </summary>
        public string file_type { get; set; }

        /// <summary>
        /// Not part of the documented makelb XML parameter list above; it travels with the request
        /// as a local flag alongside the four wire parameters.
        /// </summary>
        public bool IsDownLoad { get; set; }
    }
}
