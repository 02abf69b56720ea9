/*
 * Hands out one fvdzsr per distinct resource id. GetOrCreate attaches a CacheKey to the item on
 * first use and reuses the entry stored under an equal key. Items whose ids match
 * case-insensitively therefore share one entry.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class ResourceCache : fvdzte
    {
        private readonly Dictionary<CacheKey, fvdzsr> _entries = new Dictionary<CacheKey, fvdzsr>();
        public ResourceCache(fvdzob owner) : base(owner) { }

        public fvdzsr GetOrCreate(fvdzyx item) {
            CacheKey key = item.jfapes;
            // The key is kept on the item, so later calls skip building it.
            if (key == null) {
                key = new CacheKey(item);
                item.jfapes = key;
            }
            fvdzsr entry;
            if (!_entries.TryGetValue(key, out entry)) {
                // The new entry is built from the inherited xllhrb and the item, then stored for
                // reuse.
                entry = new fvdzsr(xllhrb, item);
                _entries[key] = entry;
            }
            return entry;
        }
        
        public class CacheKey {
            private string _id;
            public CacheKey(fvdzyx item) {
                if (item.jfaper == null) {
                    // An item without an id is given a fresh one built from a new GUID and written
                    // back to the item.
                    item.jfaper = string.Format(fvedlo.igfdbp(618013), Guid.NewGuid());
                }
                _id = item.jfaper.ToLowerInvariant();
            }
            public override bool Equals(object obj) {
                CacheKey other = obj as CacheKey;
                if (other == null) {
                    return fvedlp.igfdbs(0) != 0;
                }
                // Equality and GetHashCode both rest on the lower-cased id.
                return _id == other._id;
            }
            public override int GetHashCode() {
                return _id.GetHashCode();
            }

            public string Id {
                get => _id;
                set => _id = value;
            }
        }
    }

}
