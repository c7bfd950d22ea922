/*
 * Adds an origin country name beside the inherited origin country code.
 */
using SqlSugar;

namespace GalvaDex.Model.Express 
{
	/// <summary>
	/// ffa_express_customsitem_dto
	/// </summary>
	public class ffa_express_customsitem_dto : ffa_express_customsitem 
	{
		public string origin_countryname { get; set; }
	}

}
