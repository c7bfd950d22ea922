namespace GalvaDex.Model.Garmerex.Prediction
{
    /// <summary>
    /// A result shape with no table mapping. The two flags are separate, so both may be true at
    /// once.
    /// </summary>
    public class exists_cnum_result
	{
		/// <summary>
		/// 客户
		/// </summary>
		public int iid { get; set; }

		/// <summary>
		/// 子客户Id
		/// </summary>
		public int irid { get; set; }

		/// <summary>
		/// 在本客户中存在已存在运单
		/// </summary>
		public bool exists_in_self { get; set; }

		/// <summary>
		/// 在其他客户已存在唯一单号
		/// </summary>
		public bool exists_in_other_customer { get; set; }
	}
}
