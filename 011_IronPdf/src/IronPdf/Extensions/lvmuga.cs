/*
 * Caches one lvmufw per item, keyed by the item's lowercased name, so items whose names differ
 * only in case share one instance. jjnogm gives each item a key on first use and stores it on the
 * item. It builds a new lvmufw from wwkjpp and the item only when the key is not yet cached.
 * sbupcn compares keys by plain string equality.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class lvmuga : lvmugj
    {
        private readonly Dictionary<sbupcn, lvmufw> cache = new Dictionary<sbupcn, lvmufw>();

        public lvmuga(lvmubt owner)
            : base(owner)
        {
        }

        public lvmufw jjnogm(lvmulf item)
        {
            {
                // A key already stored on the item is reused, so later changes to gvrmla do not
                // change the item's cache identity.
                var key = item.gvrmlb;
                if (key == null)
                {
                    key = new sbupcn(item);
                    item.gvrmlb = key;
                }
                lvmufw existingInternalInfo;
                if (!cache.TryGetValue(key, out existingInternalInfo))
                {
                    // The first item seen with a key decides the cached object, and later items
                    // with an equal key get that same instance.
                    existingInternalInfo = new lvmufw(wwkjpp, item);
                    cache[key] = existingInternalInfo;
                }
                return existingInternalInfo;
            }

        }

        public class sbupcn
        {
            private string key;

            public sbupcn(lvmulf item)
            {
                {
                    // An unnamed item gets a constant prefix plus a new GUID, and that name is
                    // written back to the item. Each unnamed item therefore gets its own key.
                    if (item.gvrmla == null)
                        item.gvrmla = lvmxri.dykfqh(433035) + Guid.NewGuid().ToString(lvmxri.dykfqh(433029));
                    key = item.gvrmla.ToLowerInvariant();
                }

            }

            public string xieqqt
            {
                get
                {
                    {
                        return key;
                    }

                }
                set
                {
                    // Changing the key while it is in the dictionary changes its hash code, and
                    // the entry can no longer be found.
                    key = value;
                }
            }

            public override bool Equals(object obj)
            {
                var other = obj as sbupcn;
                if (other == null)
                {
                    return lvmxrj.dykfqh(0) != 0;
                }
                return key == other.key;
            }

            public override int GetHashCode()
            {
                return key.GetHashCode();
            }

        }

    }
}
