/*
 * Stores items by key, creating each one on first request through the key's xtcryx, and builds new
 * caches from an existing one by passing every stored value through ydrjan.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class LocalCache : wwbmho<LocalCache>
    {
        private readonly Dictionary<wwbmxp, wwbmhp> items = new Dictionary<wwbmxp, wwbmhp>();
        internal LocalCache()
        {
        }

        internal LocalCache(LocalCache source)
        {
            foreach (var item in source.items)
            {
                items.Add(item.Key, item.Value.ydrjan());
            }
        }

        public LocalCache qbpbbr()
        {
            return new LocalCache(this);
        }

        public TValue GetOrCreate<TArgument, TValue>(wwbmxr<TArgument, TValue> key) where TArgument : class where TValue : class, wwbmhp
        {
            // A hit returns the stored item without calling xtcryx again.
            if (items.TryGetValue(key, out var value))
            {
                return (TValue)value;
            }
            var created = key.xtcryx();
            items[key] = created;
            return created;
        }
    }
}
