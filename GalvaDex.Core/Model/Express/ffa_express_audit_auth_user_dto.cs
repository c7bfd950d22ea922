using SqlSugar;

namespace GalvaDex.Model.Express 
{
	/// <summary>
	/// ffa_express_audit_auth_user_dto
	/// </summary>
	public class ffa_express_audit_auth_user_dto : ffa_express_audit_auth_user 
	{
		/// <summary>
		/// 账户
		/// </summary>
		public string name { get; set; }
	}

}
