namespace GalvaDex.Model.UPS
{
    public class UpsAccountDeployModel
    {
        /// <summary>
        /// Row key, separate from the three IDs this record links together.
        /// </summary>
        public int id { get; set; }        
        /// <summary>
        /// 账号ID
        /// </summary>
        public int AccountNumberID { get; set; }
        /// <summary>
        /// 服务ID
        /// </summary>
        public int ServiceID { get; set; }
        /// <summary>
        /// 包装ID
        /// </summary>
        public int PackageID { get; set; }
    }
}
