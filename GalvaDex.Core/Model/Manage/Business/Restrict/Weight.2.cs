namespace GalvaDex.Model.Manage.Business.Restrict
{
    /// <summary>
    /// 重量范围
    /// </summary>
    public class Weight
    {
        /// <summary>
        /// true为包含，false为不包含
        /// </summary>
        public bool Include { get; set; }
        /// <summary>
        /// 最小重量
        /// </summary>
        public decimal Min { get; set; }
        /// <summary>
        /// 最大重量
        /// </summary>
        public decimal Max { get; set; }
    }
}
