using System;
using System.Runtime.Caching;

namespace Common.Caching
{
    /// <summary>
    /// The process-wide in-memory cache.
    /// </summary>
    public class MemoryCacheManager
    {
        public static MemoryCacheManager Instance { get; } = new MemoryCacheManager();

        private readonly MemoryCache _cache = MemoryCache.Default;

        /// <summary>
        /// The cached value, or default(T) when the key is missing, expired or holds another type.
        /// </summary>
        public T Get<T>(string key)
        {
            return _cache.Get(key) is T value ? value : default(T);
        }

        /// <summary>
        /// Caches the value for <paramref name="cacheTime"/> minutes; a null value removes the key.
        /// </summary>
        public void Set(string key, object value, int cacheTime)
        {
            if (value == null)
            {
                _cache.Remove(key);
                return;
            }
            _cache.Set(key, value, new CacheItemPolicy { AbsoluteExpiration = DateTimeOffset.Now.AddMinutes(cacheTime) });
        }

        public bool IsSet(string key)
        {
            return _cache.Contains(key);
        }

        public void Remove(string key)
        {
            _cache.Remove(key);
        }
    }
}
