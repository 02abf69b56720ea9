using IronPdf.Assets.Rendering.Windows;
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class ReferenceCache
    {
        private readonly Dictionary<string, kbliyz.nykmvr> entries;

        /// <summary>Initializes a new instance of the <see cref="ReferenceCache" /> class.</summary>
        public ReferenceCache()
        {
            // Names are matched ignoring case, so "Arial" and "arial" share one entry.
            this.entries = new Dictionary<string, kbliyz.nykmvr>((IEqualityComparer<string>) StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Creates a new cache entry.
        /// </summary>
        public void Add(string name, kbliyz a)
        {
            // Throws if a name already exists under any casing.
            this.entries.Add(name, a.wbhgbs);
        }

        /// <summary>
        /// Removes the entry holding the given reference if its target is still alive,
        /// then removes every entry whose target is gone.
        /// </summary>
        public void Release(kbliyz.nykmvr reference)
        {
            // A reference whose target is gone is not searched for here; the sweep below removes
            // it.
            if (reference.ereivu != null)
            {
                foreach (string key in this.entries.Keys)
                {
                    if (this.entries[key] == reference)
                    {
                        this.entries.Remove(key);
                        // Breaks at once because removing from the dictionary invalidates the key
                        // enumeration.
                        break;
                    }
                }
            }
            bool removed = true;
            // Restarts the scan after each removal for the same reason, so this is quadratic in
            // dead entries.
            while (removed)
            {
                removed = false;
                foreach (string key in this.entries.Keys)
                {
                    if (this.entries[key].ereivu == null)
                    {
                        this.entries.Remove(key);
                        removed = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets a cached value, creating and caching it when it is missing or no longer alive.
        /// </summary>
        public kbliyz Get(string name)
        {
            kbliyz value = null;
            kbliyz.nykmvr reference;
            if (this.entries.TryGetValue(name, out reference))
            {
                value = reference.ereivu;
                // A dead entry is removed first so the Add below does not throw on a duplicate
                // key.
                if (value == null)
                    this.Remove(name);
            }
            if (value == null)
            {
                value = kbljbl.jvqmtq(name, kbljbc.sncrqux, true);
                // Only the reference is stored; the caller's returned value is what keeps the
                // target alive.
                this.entries.Add(name, value.wbhgbs);
            }
            return value;
        }

        /// <summary>Removes a value from the cache.</summary>
        public void Remove(string name)
        {
            this.entries.Remove(name);
        }

        public kbliyz[] Values
        {
            get
            {
                // Entries with a gone target are skipped but not removed, so the array may be
                // shorter than the entry count.
                List<kbliyz> kbliyzList = new List<kbliyz>();
                foreach (kbliyz.nykmvr nykmvr in this.entries.Values)
                {
                    if (nykmvr.ereivu != null)
                        kbliyzList.Add(nykmvr.ereivu);
                }
                return kbliyzList.ToArray();
            }
        }
    }
}
