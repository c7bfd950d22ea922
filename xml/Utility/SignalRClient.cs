using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Common;
using GalvaDex.Model.Tools;
using GalvaDex.WebService.Utility;
using Microsoft.AspNet.SignalR.Client;

namespace xml.Utility
{
    /// <summary>
    /// The server's push channel: a SignalR hub connection (hub "MessageHub" under {server}/signalr). On connecting
    /// the client announces itself (hub method Login with its ClientInfo); the server's messages (client method
    /// Received) are raised as <see cref="Received"/>; GetUser asks for the clients connected now.
    /// </summary>
    public class SignalRClient : IDisposable
    {
        public const string HubName = "MessageHub";

        HubConnection _connection;
        IHubProxy _proxy;

        public event Action<SignalRMessage> Received;

        /// <summary>Whether the hub connection is up.</summary>
        public bool IsConnected => _connection != null && _connection.State == ConnectionState.Connected;

        /// <summary>Connects to the hub of the current server and announces this client; false when the server can't be reached.</summary>
        public bool Connection()
        {
            return Connection(true);
        }

        public bool Connection(bool announce)
        {
            try
            {
                var baseAddress = HttpUtils.BaseAddress;
                if (baseAddress == null) return false;
                _connection = new HubConnection(new Uri(baseAddress, "/").ToString());
                _proxy = _connection.CreateHubProxy(HubName);
                _proxy.On<SignalRMessage>("Received", message => Received?.Invoke(message));
                _connection.Start().Wait(TimeSpan.FromSeconds(30));
                if (!IsConnected) return false;
                if (announce)
                    _proxy.Invoke("Login", Me()).Wait(TimeSpan.FromSeconds(30));
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>The clients connected to the hub now.</summary>
        public List<ClientInfo> GetUser()
        {
            if (!IsConnected && !Connection(false))
                throw new InvalidOperationException("无法连接消息服务器 " + HttpUtils.BaseAddress);
            return _proxy.Invoke<List<ClientInfo>>("GetUser").Result ?? new List<ClientInfo>();
        }

        /// <summary>This client as the server lists it.</summary>
        public static ClientInfo Me()
        {
            return new ClientInfo
            {
                Uid = CurrentSession.uid.ToString(),
                UserName = CurrentSession.UserName,
                RealName = CurrentSession.FullName,
                Mac = CurrentSession.UserMAC ?? Utils.GetMacAddress(),
                LoginTime = DateTime.Now,
            };
        }

        public void Dispose()
        {
            try
            {
                _connection?.Stop();
                _connection?.Dispose();
            }
            catch
            {
                // ignored: the connection is going away anyway
            }
            _connection = null;
        }
    }
}
