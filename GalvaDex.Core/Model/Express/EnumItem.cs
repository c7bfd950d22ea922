/*
 * Base item for EnumBase lookups: Key is the dictionary key, and ToString returns it.
 */
namespace GalvaDex.Model.Express
{
    public class EnumItem
    {
        public EnumItem(string key)
        {
            Key = key;
        }

        public string Key { get; set; }

        public override string ToString()
        {
            return Key;
        }
    }
}
