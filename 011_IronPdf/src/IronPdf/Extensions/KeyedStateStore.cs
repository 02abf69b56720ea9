/*
 * Caches one state object per key, creating each lazily from its key on first request. A copy made
 * through yrxgxu holds yoqdxl() of each stored value, not the value itself.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class KeyedStateStore : esyvqb<KeyedStateStore>
    {
        private readonly Dictionary<esywgc, esyvqc> entries = new Dictionary<esywgc, esyvqc>();

        internal KeyedStateStore()
        {
        }

        internal KeyedStateStore(KeyedStateStore source)
        {
            foreach (var pair in source.entries)
            {
                entries.Add(pair.Key, pair.Value.yoqdxl());
            }
        }

        public KeyedStateStore yrxgxu()
        {
            return new KeyedStateStore(this);
        }

        /// <summary>
        /// The first call for a key stores and returns key.lsavti(); later calls with an equal key
        /// return that stored object. The cast throws InvalidCastException if an equal key already
        /// holds an object of another type.
        /// </summary>
        public TState GetOrCreate<TSource, TState>(esywge<TSource, TState> key)
            where TSource : class
            where TState : class, esyvqc
        {
            if (entries.TryGetValue(key, out var value))
            {
                return (TState)value;
            }

            var created = key.lsavti();
            entries[key] = created;
            return created;
        }
    }
}
