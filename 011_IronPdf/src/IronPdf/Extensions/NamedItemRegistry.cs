/*
 * Keeps one static dictionary from name to NamedItem, created on first use through Instance.
 * Register stores an item unless its name is present and returns whichever object is stored; Find
 * returns the stored object or null. Each accessor runs between tmlbbx.ynaels and tmlbbx.ynaelu,
 * with the second call in a finally so it runs even when the body throws.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class NamedItemRegistry
    {
        private static volatile NamedItemRegistry instance;

        private readonly Dictionary<string, NamedItem> entries;

        private NamedItemRegistry()
        {
            // OrdinalIgnoreCase makes "Font" and "FONT" one entry, independent of the current
            // culture.
            entries = new Dictionary<string, NamedItem>(StringComparer.OrdinalIgnoreCase);
        }

        private static NamedItemRegistry Instance
        {
            get
            {
                if (instance == null)
                {
                    try
                    {
                        tmlbbx.ynaels();
                        // Checked again after ynaels, so no second registry is built if instance
                        // was set after the outer check.
                        if (instance == null)
                        {
                            instance = new NamedItemRegistry();
                        }
                    }
                    finally
                    {
                        tmlbbx.ynaelu();
                    }
                }

                return instance;
            }
        }

        public static NamedItem Register(NamedItem item)
        {
            try
            {
                tmlbbx.ynaels();
                NamedItem existing;
                // On a duplicate name the stored item wins and the argument is discarded; Add
                // would throw on a duplicate key.
                if (Instance.entries.TryGetValue(item.Name, out existing))
                {
                    return existing;
                }

                Instance.entries.Add(item.Name, item);
                return item;
            }
            finally
            {
                tmlbbx.ynaelu();
            }
        }

        public static NamedItem Find(string name)
        {
            try
            {
                tmlbbx.ynaels();
                NamedItem item;
                // A missing name leaves item null, and that null is returned.
                Instance.entries.TryGetValue(name, out item);
                return item;
            }
            finally
            {
                tmlbbx.ynaelu();
            }
        }
    }
}
