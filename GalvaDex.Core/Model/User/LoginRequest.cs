/*
 * Carries a user name, password, key and MAC text for one login attempt.
 */
namespace GalvaDex.Model.User
{
    public class LoginRequest
    {
        public string UserName { get; set; }
        public string PassWord { get; set; }
        public string Key { get; set; }
        public string Mac { get; set; }
    }
}
