namespace xml.Model.WxPictrue
{
    /// <summary>
    /// The code places no range or step limit on Angle.
    /// </summary>
    public class RotateModel
    {
        /// <summary>
        /// 文件路径
        /// </summary>
        public string FileUrl { get; set; }
        /// <summary>
        /// 角度
        /// </summary>
        public int Angle { get; set; }
    }
}
