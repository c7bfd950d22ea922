using System.Collections.Generic;
using System.Linq;
using GalvaDex.Model;
using GalvaDex.Model.User;

namespace xml
{
    /// <summary>
    /// The signed-in user, filled by <see cref="Login"/> from the server's LoginResponse.
    /// </summary>
    public static class CurrentSession
    {
        public static int uid { get; set; }

        public static string UserName { get; set; }

        /// <summary>The user's real name.</summary>
        public static string FullName { get; set; }

        /// <summary>The name of the user's company (main account).</summary>
        public static string cunitname { get; set; }

        public static int company_id { get; set; }

        public static int role_id { get; set; }

        /// <summary>The MAC address this machine sent at login.</summary>
        public static string UserMAC { get; set; }

        /// <summary>The functions (menu entries and permissions) the user's role grants.</summary>
        public static List<tb_Function> Functions { get; set; } = new List<tb_Function>();

        /// <summary>Takes over the user and functions of a successful login.</summary>
        public static void Fill(LoginResponse response, string mac)
        {
            var user = response.User;
            uid = user.id;
            UserName = user.UserName;
            FullName = user.RealName;
            cunitname = user.cunitname;
            company_id = user.company_id;
            role_id = user.role_id;
            UserMAC = mac;
            Functions = response.Functions ?? new List<tb_Function>();
        }

        /// <summary>
        /// Whether the user holds the permission: a function of the user's role whose ControlID is the key
        /// (e.g. "System.ShowAllCustomerOrders").
        /// </summary>
        public static bool HasPermission(string key)
        {
            return Functions.Any(f => f.ControlID == key);
        }

        /// <summary>
        /// Whether the user's role is that id or grants the function with that id (e.g. "138").
        /// </summary>
        public static bool IsExistsRoleID(string id)
        {
            return role_id.ToString() == id || Functions.Any(f => f.ID.ToString() == id);
        }
    }
}
