using SqlSugar;

namespace GalvaDex.Model.Express  
{
	/// <summary>
	/// Countries listed by code, with names for display only.
	/// </summary>
	public class ffa_express_dhl_no_signature_required
	{
 
		
		/// <summary>
		/// id
		/// </summary>
		public int id { get; set; }
				/// <summary>
		/// countrycode
		/// </summary>
		public string countrycode { get; set; }
				/// <summary>
		/// countryname
		/// </summary>
		public string countryname { get; set; }
		
		
	}
}
