using GalvaDex.Model.User;

namespace wcf.gardevia.com.Areas.GalvaDex.Controllers
{
    /// <summary>
    /// 用户有关的接口
    /// </summary>
    public interface IUsersController
    {
        /// <summary>
        /// Both logins return a string built from the credentials given.
        /// </summary>
        string Login(LoginRequest loginRequest);

        /// <summary>
        /// 基于asmx链接数据库
        /// </summary>
        /// <returns></returns>
        string Login1(LoginRequest request);
    }
}
