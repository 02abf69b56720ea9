/*
 * Keeps one process-wide dictionary from key strings to OpenTypeDescriptor objects, created lazily
 * on first use. Creating the instance, adding and looking up all run between
 * Locks.EnterFontFactory and ExitFontFactory, so they share the font-factory lock. GetCacheState
 * builds a text dump of the keys, sorted case-insensitively, each with its descriptor's
 * Description.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Global cache of all font descriptors.
    /// </summary>
    internal class FontDescriptorCache
    {
        /// <summary>
        /// Volatile, so a thread that takes the unlocked fast path in Singleton sees a fully
        /// published instance reference.
        /// </summary>
        private static volatile FontDescriptorCache singleton;

        /// <summary>
        /// Uses the default string comparer, so lookups match keys exactly, including case.
        /// </summary>
        private readonly Dictionary<string, OpenTypeDescriptor> cache;

        private FontDescriptorCache() => cache = new Dictionary<string, OpenTypeDescriptor>();

        private static FontDescriptorCache Singleton
        {
            get
            {
                // Double-checked creation. The outer test skips the lock once an instance exists,
                // and the inner test stops two threads that both saw null from each creating one.
                if (singleton == null)
                {
                    try
                    {
                        Locks.EnterFontFactory();
                        if (singleton == null)
                            singleton = new FontDescriptorCache();
                    }
                    finally
                    {
                        Locks.ExitFontFactory();
                    }
                }
                return singleton;
            }
        }

        internal static string GetCacheState()
        {
            StringBuilder state = new StringBuilder();
            state.Append(StringTable.Get(428585));
            state.Append(StringTable.Get(428614));

            // The keys are copied into an array because the key collection cannot be sorted in
            // place. OrdinalIgnoreCase puts keys that differ only in case next to each other.
            Dictionary<string, OpenTypeDescriptor>.KeyCollection keyCollection = Singleton.cache.Keys;
            string[] keys = new string[keyCollection.Count];
            keyCollection.CopyTo(keys, IntTable.Get(0));
            Array.Sort<string>(keys, StringComparer.OrdinalIgnoreCase);

            string[] sortedKeys = keys;
            for (int idx = IntTable.Get(0); idx < sortedKeys.Length; idx += IntTable.Get(1))
            {
                string key = sortedKeys[idx];
                // Each entry appends a prefix, the key, a separator, the descriptor's Description
                // and a closing string. After the loop, one more closing string ends the dump.
                state.Append(string.Concat(
                    StringTable.Get(428599),
                    key,
                    StringTable.Get(428592),
                    Singleton.cache[key].Description,
                    StringTable.Get(428557)));
            }

            state.Append(StringTable.Get(428557));
            return state.ToString();
        }

        public static void AddDescriptor(OpenTypeDescriptor descriptor)
        {
            try
            {
                Locks.EnterFontFactory();
                // Dictionary.Add throws when the key already exists, so a second descriptor with
                // the same Key is rejected rather than replacing the first. The finally block
                // still releases the lock.
                Singleton.cache.Add(descriptor.Key, descriptor);
            }
            finally
            {
                Locks.ExitFontFactory();
            }
        }

        public static bool TryGetDescriptor(string key, out OpenTypeDescriptor descriptor)
        {
            try
            {
                Locks.EnterFontFactory();
                // When the key is absent this returns false and descriptor is null.
                return Singleton.cache.TryGetValue(key, out descriptor);
            }
            finally
            {
                Locks.ExitFontFactory();
            }
        }
    }
}
