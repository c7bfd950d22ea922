/*
 * Support types for the express-entry forms: a module enum, the condition settings model, XML
 * settings storage, message boxes and a JSON deep copy. HandelXmlFile names each file after the
 * settings type, so scanNoCnumQuery is read from and written to Data\Settings\scanNoCnumQuery.xml
 * under the program directory.
 */
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

[assembly: InternalsVisibleTo("Express.Tests")]

namespace xml.Express
{
    /// <summary>
    /// 分单所属模块（DescriptionToEnumString 取其描述传给服务端）
    /// </summary>
    public enum FenDanUserModule
    {
        [Description("EXPRESS")]
        EXPRESS,
        [Description("DHL")]
        DHL
    }

    /// <summary>
    /// 条件取单的设置：产品（cemskind）与账号，均为逗号分隔
    /// </summary>
    public class scanNoCnumQuery
    {
        /// <summary>
        /// Both values default to empty strings, so a newly created settings object never holds
        /// null.
        /// </summary>
        public string cemskind { get; set; } = "";
        public string account { get; set; } = "";
    }

    /// <summary>
    /// 本地 XML 设置文件：Data\Settings\&lt;类型名&gt;.xml
    /// </summary>
    public class HandelXmlFile
    {
        /// <summary>
        /// The path depends only on the type's short name and the application base directory, not
        /// on the current working directory.
        /// </summary>
        public static string PathOf<T>() => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Settings", typeof(T).Name + ".xml");

        /// <summary>读取设置；文件不存在时返回 null</summary>
        public T OpenFiles<T>() where T : class
        {
            var path = PathOf<T>();
            // A missing file yields null rather than a default instance.
            if (!File.Exists(path)) return null;
            using (var stream = File.OpenRead(path))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        /// <summary>保存设置</summary>
        public void SaveFiles<T>(T model) where T : class
        {
            var path = PathOf<T>();
            // Creates the Settings folder on first save. File.Create then overwrites any existing
            // file.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var stream = File.Create(path))
            {
                new XmlSerializer(typeof(T)).Serialize(stream, model);
            }
        }
    }

    /// <summary>
    /// 提示框
    /// </summary>
    public static class NotificationHelper
    {
        public static void Info(Form owner, string message, string caption)
        {
            XtraMessageBox.Show(owner, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Error(Form owner, string message, string caption)
        {
            XtraMessageBox.Show(owner, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// 深拷贝（经 JSON 往返，得到与原对象不共享引用的副本）
    /// </summary>
    public static class MapperExtensions
    {
        public static T TinyDeepCopy<T>(this T source)
        {
            // Null returns default. Otherwise only what Json.NET serializes survives the round
            // trip (public properties and fields by default), giving a copy that shares no
            // references with the source.
            if (source == null) return default(T);
            var json = JsonConvert.SerializeObject(source);
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
