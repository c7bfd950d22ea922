/*
 * Extends the audit-auth record with its user and station lists, and exposes each list as
 * comma-joined text for display.
 */
using SqlSugar;
using System.Collections.Generic;
using System.Linq;

namespace GalvaDex.Model.Express 
{
	/// <summary>
	/// 快件审核模型
	/// </summary>
	public class ffa_express_audit_auth_dto : ffa_express_audit_auth 
	{
		public string ViewUsers
		{
			get
			{
				// A null list makes ?.Count null and the comparison false, so both null and empty
				// lists give "ALL"; users a and b give "a,b".
				if (this.Users?.Count > 0)
				{
					return string.Join(",", Users.Select(p => p.name));
				}
				else
				{
					return "ALL";
				}
			}
		}
		public string ViewStations
		{
			get
			{
				if (this.Stations?.Count > 0)
				{
					return string.Join(",", Stations.Select(p => p.station));
				}
				else
				{
					return "ALL";
				}
			}
		}
		/// <summary>
		/// 用户列表
		/// </summary>
		public List<ffa_express_audit_auth_user_dto> Users { get; set; }
		/// <summary>
		/// 站点列表
		/// </summary>
		public List<ffa_express_audit_auth_station> Stations { get; set; }
	}

}
