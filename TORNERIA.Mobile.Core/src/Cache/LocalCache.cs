/*
 * Wraps an in-memory cache that each instance creates and owns, storing values under string keys
 * with optional absolute or sliding lifetimes. Setters, single-key reads and single-key deletes
 * silently ignore a null or empty key. Bulk deletion works on a snapshot of the current keys.
 * GetCacheKeys builds that snapshot by reflection from the cache's private entry table, so prefix
 * and full clears depend on that field holding a dictionary.
 */
using Microsoft.Extensions.Caching.Memory;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace TORNERIA.Mobile.Core.Cache
{
    public class LocalCache
    {      
        /// <summary>
        /// Created in the constructor and private, so two LocalCache objects never see each other's
        /// entries.
        /// </summary>
        private readonly IMemoryCache memoryCache;

        public LocalCache()
        {
            this.memoryCache = new MemoryCache(new MemoryCacheOptions());           
        }

        /// <summary>
        /// 设置缓存
        /// </summary>
        /// <param name="key">key</param>
        /// <param name="data">value</param>
        public void Set(string key, object data)
        {
            if (string.IsNullOrEmpty(key))
            {
                return;
            }
            memoryCache.Set(key, data);
        }

        /// <summary>
        /// 设置缓存(绝对过期)
        /// </summary>
        /// <param name="key">key</param>
        /// <param name="data">value</param>
        /// <param name="absoluteSecond">过期时间（秒）</param>
        public void SetAbsolute(string key, object data, int absoluteSecond = 300)
        {
            if (string.IsNullOrEmpty(key))
            {
                return;
            }
            // Only exactly 0 means no expiry. Any other value, such as the default 300, gives a
            // five-minute lifetime counted from this call.
            if (absoluteSecond == 0)
            {
                memoryCache.Set(key, data);
                return;
            }
            memoryCache.Set(key, data, new MemoryCacheEntryOptions().SetAbsoluteExpiration(TimeSpan.FromSeconds(absoluteSecond)));
        }

        /// <summary>
        /// 设置缓存(滑动过期)
        /// </summary>
        /// <param name="key">key</param>
        /// <param name="data">value</param>
        /// <param name="slidingSecond">滑动过期时间（秒）</param>
        public void SetSliding(string key, object data, int slidingSecond = 300)
        {
            if (string.IsNullOrEmpty(key))
            {
                return;
            }
            // With 0 the entry has no expiry. With the default 300 it lasts until five minutes
            // pass without the entry being accessed.
            if (slidingSecond == 0)
            {
                memoryCache.Set(key, data);
                return;
            }
            memoryCache.Set(key, data, new MemoryCacheEntryOptions().SetSlidingExpiration(TimeSpan.FromSeconds(slidingSecond)));
        }

        /// <summary>
        /// Behaves like SetAbsolute. A two-argument call Set(key, data) binds to the earlier
        /// overload, which has no expiry, because C# prefers the candidate that needs no default
        /// arguments; passing a third value selects this one.
        /// </summary>
        public void Set(string key, object data, int absoluteSecond = 300)
        {
            if (string.IsNullOrEmpty(key))
            {
                return;
            }
            if (absoluteSecond == 0)
            {
                memoryCache.Set(key, data);
                return;
            }
            memoryCache.Set(key, data, new MemoryCacheEntryOptions().SetAbsoluteExpiration(TimeSpan.FromSeconds(absoluteSecond)));
        }

        /// <summary>
        ///取notag值
        /// </summary>
        /// <param name="key"></param>
        public T Get<T>(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return default(T);
            }


            return memoryCache.Get<T>(key);
        }
       

        /// <summary>
        /// 尝试从缓存中获取值
        /// </summary>
        public bool TryGetValue<T>(string key, out object value)
        {
            // Unlike the other members, this has no empty-key check and hands the key straight to
            // the cache. The value comes back as object whatever T is.
            return memoryCache.TryGetValue(key, out value);
           
        }

        /// <summary>
        ///取notag值
        /// </summary>
        /// <param name="key"></param>
        public object Get(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }
            // Returns null both for an empty key and for a missing or expired one, so a stored
            // null looks the same as a miss.
            return memoryCache.Get(key);
        }

        public void Delete(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return;
            }
            memoryCache.Remove(key);
        }

        public void DeleteStartWith(string key)
        {
            // Works on a snapshot list, so removing entries below doesn't change the collection
            // being enumerated.
            List<string> cacheKeys = GetCacheKeys();
            if (cacheKeys == null || cacheKeys.Count == 0)
            {
                return;
            }
            // Lazy, culture-sensitive StartsWith filter over the snapshot. With prefix "user:" and
            // keys user:1, user:2 and order:1, two entries are deleted; an empty prefix matches
            // every key.
            IEnumerable<string> deleteKeys = cacheKeys.Where(c => c.StartsWith(key));
            if (deleteKeys == null || !deleteKeys.Any())
            {
                return;
            }
            foreach (string item in deleteKeys)
            {
                this.Delete(item);
            }
        }

        public List<string> GetCacheKeys()
        {
            // Reads the cache's private _entries field by reflection. If its value isn't an
            // IDictionary, an empty list is returned.
            object entries = memoryCache.GetType().GetField("_entries", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(memoryCache);

            List<string> cacheKeys = new List<string>();
            if (!(entries is IDictionary cacheItems))
                return cacheKeys;

            foreach (DictionaryEntry cacheItem in cacheItems)
                cacheKeys.Add(cacheItem.Key.ToString());

            return cacheKeys;
        }

        public void DeleteAll()
        {
            List<string> keyList = GetCacheKeys();
            // Clears only the keys in the snapshot; entries added after GetCacheKeys returns
            // survive.
            Delete(keyList);
        }

        public void Delete(List<string> listKey)
        {
            if (listKey == null || listKey.Count == 0)
            {
                return;
            }
            foreach (string item in listKey)
            {
                // Calls Remove directly, so the empty-key guard of Delete(string) doesn't apply
                // here.
                memoryCache.Remove(item);
            }
        }
       
    }
    
}
