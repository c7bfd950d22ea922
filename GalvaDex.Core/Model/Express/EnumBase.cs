/*
 * Gives a class of public static item fields an enum-like lookup: Dictionary() reflects over
 * MarsterType's fields once, keys each FieldType value by its Key and caches the map, and ALL()
 * lists the cached values.
 */
using System.Collections.Generic;
using System.Linq;

namespace GalvaDex.Model.Express
{
    public class EnumBase<MarsterType, FieldType> where FieldType : EnumItem
    {
        #region 基类

        /// <summary>
        /// Static per closed generic type, so each MarsterType and FieldType pair has its own
        /// cache; it is filled on the first Dictionary() call and never rebuilt.
        /// </summary>
        private static Dictionary<string, FieldType> _dictionary;
        public static Dictionary<string, FieldType> Dictionary()
        {
            if (_dictionary == null)
            {
                var dic = new Dictionary<string, FieldType>();
                var type = typeof(MarsterType);
                var itemtype = typeof(FieldType);
                foreach (var prop in type.GetFields())
                {
                    // The match is on the exact type, so a field declared as a subclass of
                    // FieldType is skipped.
                    if (prop.FieldType == itemtype)
                    {
                        var value = (FieldType)prop.GetValue(type);
                        // Two fields sharing one Key make Add throw ArgumentException.
                        dic.Add(value.Key, value);
                    }
                }
                _dictionary = dic;
            }
            return _dictionary;
        }

        #endregion 基类

        public static List<FieldType> ALL()
        {
            return Dictionary().Values.ToList();
        }

    }
}
