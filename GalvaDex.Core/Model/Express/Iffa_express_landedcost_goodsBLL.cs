/*
 * Declares the contract for ffa_express_landedcost_goods records: Add takes a whole list and
 * returns an int, while fetch, existence check and delete each take one landedcost_id.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Express
{
	public interface Iffa_express_landedcost_goodsBLL
	{
		#region  BasicMethod

		int Add(List<ffa_express_landedcost_goods> list);
		/// <summary>
		/// 获得数据实例
		/// </summary>
		ffa_express_landedcost_goods GetModel(int landedcost_id);

		bool Exists(int landedcost_id);

		/// <summary>
		/// 彻底删除数据库数据
		/// </summary>
		bool Delete(int landedcost_id);
		#endregion  BasicMethod
	}
}
