/*
 * Adds the sold-to country name and the customs item lines to a customs-info record.
 */
using SqlSugar;
using System.Collections.Generic;

namespace GalvaDex.Model.Express 
{
	/// <summary>
	/// ffa_express_customsinfo_dto
	/// </summary>
	public class ffa_express_customsinfo_dto : ffa_express_customsinfo 
	{
		public string sold_to_countryname { get; set; }
		public  List<ffa_express_customsitem_dto> items { get; set; }
	}

}
