/*
 * Each login creates a fresh RSA key pair and puts its public key in the request. It sends the
 * request through the controller proxy, decrypts the reply string with the private key, then
 * deserializes the JSON into a LoginResponse. Login and Login1 do the same against the
 * controller's two endpoints.
 */
using Common;
using Common.Encrypt;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;
using GalvaDex.Model.User;
using Common.Serializer;

namespace GalvaDex.WebService.Service
{
    public class UsersService
    {
		IUsersController _usersController = WebService.Utility.Hessian.Create<IUsersController>();	
		
        public LoginResponse Login(LoginRequest loginRequest) 
        {
            #region RSA解密
            var rsa = Common.Encrypt.RASEncrypt.GenerateRSAKeyPair();
            // The key must be set before the call, because only this pair's private half can
            // decrypt the reply.
            loginRequest.Key = rsa.publicKey;

            var result = JsonHelper.DeserializeObject<LoginResponse>(Common.Encrypt.RASEncrypt.Decrypt(_usersController.Login(loginRequest), rsa.privateKey));

            #endregion
            return result;
        }

        public LoginResponse Login1(LoginRequest loginRequest)
        {
            #region RSA解密
            var rsa = Common.Encrypt.RASEncrypt.GenerateRSAKeyPair();
            loginRequest.Key = rsa.publicKey;

            var result = JsonHelper.DeserializeObject<LoginResponse>(Common.Encrypt.RASEncrypt.Decrypt(_usersController.Login1(loginRequest), rsa.privateKey));
            #endregion
            return result;
        }
    }
}
