using System.Collections.Generic;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 请求模型
    /// </summary>
    public class documents_request
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string orderno { get; set; }

        /// <summary>
        /// 线路ID
        /// </summary>
        public int express_id { get; set; }

        /// <summary>
        /// 文件类型：PDF，EPL2 ，ZPL2 ， PNG，HTML（HTML在批量时无效）
        /// </summary>
        public string file_type { get; set; }

        /// <summary>
        /// 标签规格：AS,标签纸规格
        /// （前缀A=标签纸尺寸为A4.SX3=打印文件宽度为3.0英寸，传X或不传则默认为内容提交长度，SY3=打印文件高度为3.0英寸， 传Y或不传则默认为内容提交宽度。）范例：A,X3,Y
        /// A4= A4 ，JZ= 极致快印纸（110mm*68mm），DB=D标签，NK=N快递标签，ZY=中邮标签纸(103mm*152mm)
        /// </summary>
        public string page_size { get; set; }

        /// <summary>
        /// vd文件类型,选择打印的文件类型(如果不传默认获取订单已有文件)
        /// </summary>
        public List<string> types { get; set; }

        /// <summary>
        /// 生成PDF 文件路径
        /// </summary>
        public string export_path { get; set; }

        /// <summary>
        /// 跟踪号
        /// </summary>
        public string trackingno { get; set; }
    }
}
