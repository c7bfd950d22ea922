using SqlSugar;
using System;

namespace GalvaDex.Model.Express
{
	/// <summary>
	/// A named review permission; users and stations are linked to it through auth_id.
	/// </summary>
	public class ffa_express_audit_auth
	{
 
		
		/// <summary>
		/// id
		/// </summary>
		public int id { get; set; }
				/// <summary>
		/// name
		/// </summary>
		public string name { get; set; }
				/// <summary>
		/// create_time
		/// </summary>
		public DateTime create_time { get; set; }
				/// <summary>
		/// create_user
		/// </summary>
		public string create_user { get; set; }
		
		
	}
}
