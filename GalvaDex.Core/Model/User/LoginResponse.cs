/*
 * Returns a login outcome: the user, their tb_Function list and settings. Success is derived from
 * ErrorMsg.
 */
using Common.Settings;
using System.Collections.Generic;

namespace GalvaDex.Model.User
{
    public class LoginResponse
    {
        /// <summary>
        /// True when ErrorMsg is null, empty or only whitespace. Any message text makes the login
        /// count as failed.
        /// </summary>
        public bool ack
        {
            get
            {
                return string.IsNullOrWhiteSpace(ErrorMsg);
            }
        }

        public List<tb_Function> Functions { get; set; }
        public tb_users_dto User { get; set; }

        public AppSettings Conn { get; set; }

        public string ErrorMsg { get; set; }
    }
}
