using SqlSugar;

namespace GalvaDex.Model.Express 
{
	/// <summary>
	/// Links one station code to a permission through auth_id.
	/// </summary>
	public class ffa_express_audit_auth_station
	{
 
		
		/// <summary>
		/// id
		/// </summary>
		public int id { get; set; }
				/// <summary>
		/// auth_id
		/// </summary>
		public int auth_id { get; set; }
				/// <summary>
		/// station
		/// </summary>
		public string station { get; set; }
		
		
	}
}
