/*
 * Caches one seyuzy per item, keyed by the item's lower-cased swyksa string. The key object is
 * stored back on the item, so later lookups for the same item reuse it.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;

    internal sealed class seyvac : seyvan
    {
        private readonly Dictionary<iiljln, seyuzy> cache = new Dictionary<iiljln, seyuzy>();

        public seyvac(seyuuw owner) : base(owner)
        {
        }

        public seyuzy oqqnow(seyvfy item)
        {
            iiljln key = item.swyksb;
            // A key is built on first use and attached to the item, so the item keeps the same
            // cache slot on every call.
            if (key == null)
            {
                key = new iiljln(item);
                item.swyksb = key;
            }

            seyuzy local;
            if (!this.cache.TryGetValue(key, out local))
            {
                // Cache misses build the seyuzy from the owner exposed by the base class and store
                // it, so later calls return the same instance.
                local = new seyuzy(base.hbiakg, item);
                this.cache[key] = local;
            }
            return local;
        }

        public class iiljln
        {
            private string key;

            public iiljln(seyvfy item)
            {
                // Items without a name receive a generated Guid-based one, which also gives them a
                // distinct cache entry.
                if ((item.swyksa == null ? false : true) == false)
                {
                    item.swyksa = string.Format(seyvvz.vgnykm("", 0xf4f6), Guid.NewGuid());
                }
                // Lower-casing makes names that differ only in letter case share one cache entry.
                this.key = item.swyksa.ToLowerInvariant();
            }

            /// <summary>
            /// Equality and hashing both use the key string alone, which is what Dictionary lookups
            /// rely on.
            /// </summary>
            public override bool Equals(object obj)
            {
                iiljln other = obj as iiljln;
                if (other == null)
                {
                    return seyvvw.vgnykc(0) != 0;
                }
                return (this.key == other.key);
            }

            public override int GetHashCode()
            {
                return this.key.GetHashCode();
            }

            public string btgarb
            {
                get
                {
                    return this.key;
                }
                set
                {
                    this.key = value;
                }
            }
        }
    }
}
