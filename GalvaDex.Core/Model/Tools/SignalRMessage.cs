/*
 * Shapes a message between connected clients: the sender, a receiver list, a Command value, text
 * and a time. ClientInfo identifies one client by user, connection id, MAC, IP and login time.
 */
using System;
using System.Collections.Generic;

namespace GalvaDex.Model.Tools
{
    public class SignalRMessage
    {
        public ClientInfo Client { set; get; }
        public List<ClientInfo> receiveClient { get; set; }
        public Command command { set; get; }
        public string Message { set; get; }
        public DateTime Time { set; get; }
    }

    public class ClientInfo
    {
        public string Uid { set; get; }
        public string UserName { set; get; }
        public string ClientId { set; get; }
        public string Mac { set; get; }
        public string IP { set; get; }
        public DateTime LoginTime { get; set; }
        public string RealName { set; get; }
    }
}
