/*
 * Caches one nexaql per nexawl, keyed by that nexawl's jojmpu string, compared after lower-casing.
 * GetOrCreate reuses the CacheKey stored on the nexawl, or creates one and stores it, then returns
 * the cached value or builds and stores a new one.
 */
#pragma warning disable 1591

namespace IronPdf.Extensions
{
    internal sealed class PropertyCache : nexara
    {
        private readonly System.Collections.Generic.Dictionary<CacheKey, nexaql> entries = new System.Collections.Generic.Dictionary<CacheKey, nexaql>();

        public PropertyCache(nexalj pdfDictionary) : base(pdfDictionary)
        {
        }
        public class CacheKey
        {
            private string id;

            public CacheKey(nexawl props)
            {
                if ((props.jojmpu == null))
                {
                    // A nexawl with no jojmpu gets a new GUID string, so it can never share an
                    // entry with another nexawl.
                    props.jojmpu = string.Format("{0}", System.Guid.NewGuid());
                }
                // Lower-casing makes keys match regardless of case, so jojmpu values "AbC" and
                // "abc" share one cache entry.
                id = props.jojmpu.ToLowerInvariant();
            }

            public override bool Equals(object obj)
            {
                CacheKey other = obj as CacheKey;
                if ((other == null))
                {
                    return false;
                }
                return (id == other.id);
            }
            public override int GetHashCode()
            {
                // The hash uses the same lower-cased id as Equals, so keys that are equal also
                // land in the same bucket.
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

        public nexaql GetOrCreate(nexawl props)
        {
            CacheKey key = props.jojmpv;
            if (key == null)
            {
                key = new CacheKey(props);
                props.jojmpv = key;
            }

            nexaql value;
            if (entries.TryGetValue(key, out value))
                return value;
            // On a miss, a new nexaql is built from dlvlyy and the nexawl and stored under the
            // key, so later calls with an equal key return the same instance.
            return entries[key] = new nexaql(dlvlyy, props);
        }
    }
}
