/*
 * Links one stored label file, identified by its file type and URL, to a label print record
 * through labelprintID.
 */
namespace GalvaDex.Model.DHL
{
    public class LABLE_PRINT_FILE
    {
        public int id { get; set; }

        public int labelprintID { get; set; }
        /// <summary>
        /// pdf或者zpl文件类型
        /// </summary>
        public string file_type { get; set; }

        /// <summary>
        /// 上传阿里云完整路径（图片路径带完整域名地址）
        /// </summary>
        public string file_url { get; set; }

    }
}
