using SqlSugar;

namespace GalvaDex.Model.Express 
{
	/// <summary>
	/// Links one user to a permission through auth_id.
	/// </summary>
	public class ffa_express_audit_auth_user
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
		/// user_id
		/// </summary>
		public int user_id { get; set; }
		
		
	}
}
