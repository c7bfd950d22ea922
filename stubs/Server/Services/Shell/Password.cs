// Stand-in for the company server (not in the tree): Itb_usersBLL.UpdatePassWord (修改密码).
using Common.Encrypt;
using Dapper;
using GalvaDex.BLL;

namespace Server.Services.Shell
{
    [Serves(typeof(Itb_usersBLL))]
    public class tb_usersPassword
    {
        /// <summary>1 when the current password of that user is right and the new one is stored, else 0.</summary>
        public int UpdatePassWord(int uid, string user_name, string curPassword, string NewPassword)
        {
            using (var db = Db.Open())
            {
                var user = db.QueryFirstOrDefault("SELECT PassWord, salt FROM tb_users WHERE id = @uid AND UserName = @user_name", new { uid, user_name });
                if (user == null || (string)user.PassWord != MD5Provider.Hash((curPassword ?? "") + (string)user.salt)) return 0;
                return db.Execute("UPDATE tb_users SET PassWord = @hash WHERE id = @uid", new { hash = MD5Provider.Hash((NewPassword ?? "") + (string)user.salt), uid });
            }
        }
    }
}
