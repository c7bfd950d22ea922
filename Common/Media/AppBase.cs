using System;
using System.IO;
using System.Xml.Serialization;

namespace Common.Media
{
    /// <summary>
    /// A settings object kept as XML in Config\&lt;type name&gt;.xml under the program's folder: <see cref="Instance"/>
    /// loads it on first use (a new object when the file is missing), <see cref="Save"/> writes it back.
    /// </summary>
    public abstract class AppBase<T> where T : AppBase<T>, new()
    {
        private static readonly object SyncRoot = new object();

        private static T _instance;

        public static string FilePath =>
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", typeof(T).Name + ".xml");

        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (SyncRoot)
                    {
                        if (_instance == null)
                            _instance = Load();
                    }
                }
                return _instance;
            }
        }

        private static T Load()
        {
            string file = FilePath;
            if (!File.Exists(file))
                return new T();
            using (var stream = File.OpenRead(file))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        public static void Save()
        {
            lock (SyncRoot)
            {
                string file = FilePath;
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                using (var stream = new FileStream(file, FileMode.Create, FileAccess.Write))
                {
                    new XmlSerializer(typeof(T)).Serialize(stream, Instance);
                }
            }
        }
    }
}
