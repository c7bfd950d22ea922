/*
 * Stores a client's login details and the access token it received, with the token's timestamp,
 * Expires_in lifetime, scope and a stop flag.
 */
using System;

namespace GalvaDex.Model.DHLGalvaDex
{
    public class DHL_GM_Client
    {
        public string Client_id { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Access_Token { get; set; }
        public DateTime Timestamp { get; set; }
        public int Expires_in { get; set; }
        public string Scope { get; set; }
        public bool IsStop { get; set; }
    }
}
