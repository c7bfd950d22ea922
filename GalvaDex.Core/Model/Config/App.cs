/*
 * Holds application settings serialized as XML: font, skin, barcode zoom, user name, and a keyed
 * set of servers with the key of the one in use. The constructor seeds one default server and
 * makes its key current. Current looks that key up through the ServerCollection indexer, which
 * returns a fresh empty Server instead of failing when the key is blank or unknown.
 * ServerCollection stores servers in a dictionary by Key, so adding a second server with the same
 * key replaces the first. Dhl and DHLDefaults hold the DHL endpoint, with sandbox and production
 * constants.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Common.Media;

namespace GalvaDex.Model.Config
{
    [XmlType(AnonymousType = true), XmlRoot(Namespace = "", IsNullable = false)]
    public class App : AppBase<App>
    {
        public string DefaultFont { get; set; } = "Tahoma, 10.5pt";

        public string Skin { get; set; } = "DevExpress Style";

        public bool ZoomBarcode { get; set; } = true;

        public App()
        {
            Servers = new ServerCollection();
            // The default entry; Add stores it under its Key.
            Servers.Add(new Server { Key = "ixnorex", Address = "api.shipping.example:8099" });
            // With only the seeded server this sets CurrentKey to "ixnorex"; the null-conditional
            // would leave it null if the collection were empty.
            CurrentKey = Servers.FirstOrDefault()?.Key;
        }

        private string _currentKey = "";

        public string CurrentKey
        {
            get { return _currentKey; }
            set { _currentKey = value; }
        }

        public string UserName { get; set; }

        /// <summary>
        /// Not written to XML, since it is derived from CurrentKey. Setting it to null throws,
        /// because value.Key is read.
        /// </summary>
        [XmlIgnore]
        public Server Current
        {
            // If CurrentKey names no server, this returns a new Server with null Key and Address,
            // and that Server is not added to the collection.
            get { return Servers[_currentKey]; }
            set { _currentKey = value.Key; }
        }

        /// <summary>
        /// XmlSerializer writes each server as a Server element. Because the type is IEnumerable,
        /// it rebuilds the collection through the public Add(Server) method, so entries with a
        /// blank key are dropped on load.
        /// </summary>
        [XmlElement("Server", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServerCollection Servers { get; set; }
    }

    public class ServerCollection : IEnumerable<Server>
    {
        private readonly Dictionary<string, Server> _servers = new Dictionary<string, Server>();

        /// <summary>
        /// Static, so one lock is shared by every ServerCollection instance.
        /// </summary>
        private static object objLock = new object();

        public void Add(Server item)
        {
            lock (objLock)
            {
                // Null items and items with a blank Key are silently dropped. An existing Key is
                // overwritten, so the last Add wins.
                if (item != null && !string.IsNullOrWhiteSpace(item.Key))
                {
                    _servers[item.Key] = item;
                }
            }
        }

        public IEnumerator<Server> GetEnumerator()
        {
            lock (objLock)
            {
                return _servers.Values.GetEnumerator() as IEnumerator<Server>;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            lock (objLock)
            {
                return _servers.Values.GetEnumerator();
            }
        }

        public bool Remove(string key)
        {
            return _servers.Remove(key);
        }

        public Server this[string key]
        {
            get
            {
                Server result = null;
                // A blank or unknown key yields a new empty Server rather than an exception. For
                // example, this["other"] with only "ixnorex" stored returns a Server whose Key is
                // null.
                if (!string.IsNullOrWhiteSpace(key) && _servers.ContainsKey(key))
                {
                    result = _servers[key];
                }
                else
                {
                    result = new Server();
                }
                return result;
            }
            set
            {
                // Assigning stores the value under the given key even when value.Key differs, and
                // a null key throws from the Dictionary.
                _servers[key] = value;
            }
        }
    }

    public class Server
    {
        [XmlAttribute]
        public string Key { get; set; }

        [XmlAttribute]
        public string Address { get; set; }

        [XmlIgnore]
        public string DisPlayService
        {
            get
            {
                // The display text joins the key and address, for example
                // "ixnorex:api.shipping.example:8099".
                return Key + ":" + Address;
            }
        }
    }

    public class Dhl : AppBase<Dhl>
    {
        /// <summary>
        /// Defaults to the same endpoint as DHLDefaults.ProductionAddress.
        /// </summary>
        public string DhlApiAddress { get; set; } = "https://xmlpi-ea.dhl.com/XMLShippingServlet";
    }

    /// <summary>
    /// Constants for choosing between the sandbox endpoint and the production endpoint.
    /// </summary>
    public class DHLDefaults
    {
        /// <summary>
        /// 测试站点
        /// </summary>
        public const string SandboxAddress = "https://xmlpitest-ea.dhl.com/XMLShippingServlet";
        /// <summary>
        /// 正式站点
        /// </summary>
        public const string ProductionAddress = "https://xmlpi-ea.dhl.com/XMLShippingServlet";
    }
}
