// Stand-in for the company server (not in the tree): IUsersController, the login.
using System;
using System.Linq;
using Common.Encrypt;
using Common.Serializer;
using Dapper;
using GalvaDex.Model;
using GalvaDex.Model.User;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;

namespace Server.Services
{
    /// <summary>
    /// Checks the user name and password against tb_users (MD5 of password + salt) and answers the
    /// LoginResponse as JSON, RSA-encrypted with the public key the client sent in LoginRequest.Key.
    /// A refusal is a LoginResponse whose ErrorMsg says why.
    /// </summary>
    [Serves(typeof(IUsersController))]
    public class UsersController
    {
        public string Login(LoginRequest loginRequest)
        {
            return Answer(loginRequest);
        }

        public string Login1(LoginRequest request)
        {
            return Answer(request);
        }

        private static string Answer(LoginRequest request)
        {
            if (request == null || string.IsNullOrWhiteSpace(request.Key)) { throw new ArgumentException("LoginRequest.Key (the client's public key) is missing"); }
            var response = new LoginResponse();
            using (var db = Db.Open())
            {
                var user = db.QueryFirstOrDefault<tb_users_dto>(tb_usersBLL.SelectDto + " WHERE u.UserName = @name", new { name = request.UserName });
                if (user == null || user.PassWord != MD5Provider.Hash((request.PassWord ?? "") + user.salt))
                {
                    response.ErrorMsg = "用户名或密码错误";
                }
                else if (user.isforbidden)
                {
                    response.ErrorMsg = "账号已停用";
                }
                else
                {
                    response.User = tb_usersBLL.Clean(user);
                    response.Functions = db.Query<tb_Function>(
                        "SELECT f.* FROM tb_Function f WHERE f.ID IN (SELECT function_id FROM tb_role_function WHERE role_id = @role) ORDER BY f.PID, f.sort_id, f.ID",
                        new { role = user.role_id }).ToList();
                }
            }
            return RASEncrypt.Encrypt(JsonHelper.SerializeObject(response), request.Key);
        }
    }
}
