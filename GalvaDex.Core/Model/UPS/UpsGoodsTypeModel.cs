namespace GalvaDex.Model.UPS
{
    /// <summary>
    /// Lookup row for a goods type; isStop defaults to false, so a new row counts as active until
    /// it is marked stopped.
    /// </summary>
    public class UpsGoodsTypeModel
    {
        /// <summary>
        /// id
        /// </summary>
        public int id
        {
            get; set;
        }
        /// <summary>
        /// 货物类型
        /// </summary>
        public string cGoodsType
        {
            get; set;
        }
        /// <summary>
        /// 是否停用
        /// </summary>
        public bool isStop
        {
            get; set;
        }
    }
}
