using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace Common.LocalSettings
{
    /// <summary>
    /// The key of one setting of this machine, typed by the settings model it holds (e.g. a printer choice).
    /// A catalog class (the T of <see cref="LocalSettings{T}"/>) lists its keys as public static fields.
    /// </summary>
    public class LocalSettingKey<TModel> : ILocalSettingKey where TModel : class, new()
    {
        public LocalSettingKey(string name, string description = null)
        {
            Name = name;
            Description = description ?? name;
        }

        /// <summary>The file name the setting is kept under.</summary>
        public string Name { get; }

        /// <summary>The title shown in the settings window.</summary>
        public string Description { get; }

        public Type ModelType => typeof(TModel);

        public override string ToString() => Description;
    }

    public interface ILocalSettingKey
    {
        string Name { get; }

        string Description { get; }

        Type ModelType { get; }
    }

    /// <summary>
    /// What a caller's check sees: the setting and the list its complaints go into.
    /// </summary>
    public class LocalSettingContext<TModel>
    {
        public LocalSettingContext(TModel setting)
        {
            Setting = setting;
        }

        public TModel Setting { get; }

        public List<string> Errors { get; } = new List<string>();
    }

    /// <summary>
    /// Settings of this machine, grouped by the catalog class T, each kept as JSON in
    /// LocalSettings\&lt;T&gt;\&lt;key&gt;.json under the program's folder.
    /// </summary>
    public static class LocalSettings<T>
    {
        public static string Folder => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LocalSettings", typeof(T).Name);

        /// <summary>The keys T declares.</summary>
        public static IList<ILocalSettingKey> Keys =>
            typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => typeof(ILocalSettingKey).IsAssignableFrom(f.FieldType))
                .Select(f => (ILocalSettingKey)f.GetValue(null))
                .Concat(typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Static)
                    .Where(p => typeof(ILocalSettingKey).IsAssignableFrom(p.PropertyType) && p.GetIndexParameters().Length == 0)
                    .Select(p => (ILocalSettingKey)p.GetValue(null)))
                .Where(k => k != null)
                .ToList();

        /// <summary>The saved setting, null when it was never saved.</summary>
        public static TModel GetObject<TModel>(LocalSettingKey<TModel> key) where TModel : class, new()
        {
            return (TModel)Load(key);
        }

        public static void SetObject<TModel>(LocalSettingKey<TModel> key, TModel value) where TModel : class, new()
        {
            Save(key, value);
        }

        /// <summary>Edits every setting T declares.</summary>
        public static void ShowUI()
        {
            var keys = Keys;
            using (var form = new LocalSettingsForm(keys.Select(k => new LocalSettingsForm.Page(k, Load(k) ?? Activator.CreateInstance(k.ModelType))).ToList(), null))
            {
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    foreach (var page in form.Pages)
                        Save(page.Key, page.Value);
            }
        }

        /// <summary>Edits one setting; gives the saved setting, or null when cancelled.</summary>
        public static TModel ShowUI<TModel>(LocalSettingKey<TModel> key) where TModel : class, new()
        {
            return ShowDialog(key, GetObject(key) ?? new TModel(), null);
        }

        /// <summary>
        /// The setting to use now: the saved one when the check finds nothing wrong with it, else the window for it
        /// opens (showing the complaints) until the edited setting passes the check; null when cancelled.
        /// </summary>
        public static TModel ShowUI<TModel>(LocalSettingKey<TModel> key, Action<LocalSettingContext<TModel>> validate) where TModel : class, new()
        {
            var setting = GetObject(key);
            var errors = Check(setting ?? new TModel(), validate);
            if (setting != null && errors.Count == 0)
                return setting;
            return ShowDialog(key, setting ?? new TModel(), validate);
        }

        private static TModel ShowDialog<TModel>(LocalSettingKey<TModel> key, TModel setting, Action<LocalSettingContext<TModel>> validate) where TModel : class, new()
        {
            Func<object, List<string>> check = validate == null ? (Func<object, List<string>>)null : value => Check((TModel)value, validate);
            using (var form = new LocalSettingsForm(new List<LocalSettingsForm.Page> { new LocalSettingsForm.Page(key, setting) }, check))
            {
                if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return null;
                Save(key, form.Pages[0].Value);
                return (TModel)form.Pages[0].Value;
            }
        }

        private static List<string> Check<TModel>(TModel setting, Action<LocalSettingContext<TModel>> validate)
        {
            var context = new LocalSettingContext<TModel>(setting);
            validate?.Invoke(context);
            return context.Errors;
        }

        private static string FileOf(ILocalSettingKey key) => Path.Combine(Folder, key.Name + ".json");

        private static object Load(ILocalSettingKey key)
        {
            string file = FileOf(key);
            if (!File.Exists(file))
                return null;
            return JsonConvert.DeserializeObject(File.ReadAllText(file), key.ModelType);
        }

        private static void Save(ILocalSettingKey key, object value)
        {
            Directory.CreateDirectory(Folder);
            File.WriteAllText(FileOf(key), JsonConvert.SerializeObject(value, Formatting.Indented));
        }
    }
}
