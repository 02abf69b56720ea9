/*
 * Gives each ywnjaj source a single shared ywniuj entry. GetOrCreate takes the CacheKey already
 * stored on the source or builds a new one and stores it back. It then looks that key up in a
 * dictionary and creates the entry only on a miss. Keys compare by a lowercased string id, so
 * sources whose ids differ only in letter case share one entry.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class KeyedObjectCache : ywniuy
    {
        private readonly Dictionary<KeyedObjectCache.CacheKey, ywniuj> entries = new Dictionary<KeyedObjectCache.CacheKey, ywniuj>();

        public KeyedObjectCache(ywniph document)
            : base(document)
        {
        }

        public ywniuj GetOrCreate(ywnjaj source)
        {
            // Storing the key on the source means later calls skip rebuilding it and reuse the
            // same id.
            KeyedObjectCache.CacheKey key = source.xvckrz;
            if (key == null)
            {
                key = new KeyedObjectCache.CacheKey(source);
                source.xvckrz = key;
            }
            ywniuj entry;
            if (!entries.TryGetValue(key, out entry))
            {
                // A new entry is built from sdbsoq and the source, then cached so later calls
                // return the same object.
                entry = new ywniuj(sdbsoq, source);
                entries[key] = entry;
            }
            return entry;
        }

        public class CacheKey
        {
            private string id;

            public CacheKey(ywnjaj source)
            {
                if (source.xvckry == null)
                {
                    // A source with no xvckry gets a string built from a new Guid. The value is
                    // written back to the source, so its id stays stable across calls.
                    source.xvckry = string.Format(ywnjqk.llstbl("", 57415), (object)Guid.NewGuid());
                }
                id = source.xvckry.ToLowerInvariant();
            }

            public override bool Equals(object obj)
            {
                KeyedObjectCache.CacheKey other = obj as KeyedObjectCache.CacheKey;
                if (other == null)
                {
                    return ywnjqh.llstbb(0) != 0;
                }
                return id == other.id;
            }

            /// <summary>
            /// The hash comes from id to match Equals. If Id is changed while the key is in the
            /// dictionary, the key stays filed under its old hash.
            /// </summary>
            public override int GetHashCode()
            {
                return id.GetHashCode();
            }

            public string Id
            {
                get
                {
                    return id;
                }
                set
                {
                    id = value;
                }
            }
        }
    }
}
