using SqlSugar;
using System;

namespace GalvaDex.Model.Express 
{
	/// <summary>
	/// Review record. The time fields are not nullable, so an unset audit_time reads as
	/// DateTime.MinValue.
	/// </summary>
	public class ffa_express_audit
	{
 
		
		/// <summary>
		/// id
		/// </summary>
		public int id { get; set; }
				/// <summary>
		/// irid
		/// </summary>
		public int irid { get; set; }
				/// <summary>
		/// cserviceno
		/// </summary>
		public string cserviceno { get; set; }
				/// <summary>
		/// message
		/// </summary>
		public string message { get; set; }
				/// <summary>
		/// status
		/// </summary>
		public int status { get; set; }
				/// <summary>
		/// create_time
		/// </summary>
		public DateTime create_time { get; set; }
				/// <summary>
		/// create_user_id
		/// </summary>
		public int create_user_id { get; set; }
				/// <summary>
		/// auditing_user_id
		/// </summary>
		public int auditing_user_id { get; set; }
				/// <summary>
		/// auditing_expired_time
		/// </summary>
		public DateTime auditing_expired_time { get; set; }
				/// <summary>
		/// audit_user_id
		/// </summary>
		public int audit_user_id { get; set; }
				/// <summary>
		/// audit_user
		/// </summary>
		public string audit_user { get; set; }
				/// <summary>
		/// audit_time
		/// </summary>
		public DateTime audit_time { get; set; }
				/// <summary>
		/// void_flag
		/// </summary>
		public bool void_flag { get; set; }
		
		
	}
}
