/*
 * Declares the contract for adding ffa_express_landedcost records and for fetching, checking or
 * deleting one by its int express_id.
 */
namespace GalvaDex.Model.Express
{
	public interface Iffa_express_landedcostBLL
	{
		#region  BasicMethod
		int Add(ffa_express_landedcost model);

		/// <summary>
		/// 获得数据实例
		/// </summary>
		ffa_express_landedcost GetModel(int express_id);

		bool Exists(int express_id);

		/// <summary>
		/// 彻底删除数据库数据
		/// </summary>
		bool Delete(int express_id);
		#endregion  BasicMethod
	}
}
