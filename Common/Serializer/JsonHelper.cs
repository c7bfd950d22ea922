/*
 * Thin wrappers over JsonConvert that use Json.NET's default settings unless a settings object is
 * passed. A null value serializes as the text null.
 */
using Newtonsoft.Json;

namespace Common.Serializer
{
    /// <summary>
    /// JSON text to and from objects, through Newtonsoft.Json.
    /// </summary>
    public static class JsonHelper
    {
        public static string SerializeObject(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static string SerializeObject(object value, JsonSerializerSettings settings)
        {
            return JsonConvert.SerializeObject(value, settings);
        }

        public static T DeserializeObject<T>(string value)
        {
            return JsonConvert.DeserializeObject<T>(value);
        }
    }
}
