/*
 * Keeps one process-wide table of RegisteredItem objects keyed by name, ignoring case. Register,
 * Find and the lazy creation of the table all run between oqlhft.lpmvwi and oqlhft.lpmvwk. The
 * latter sits in finally, so it runs even when the body throws. Describe builds a text listing of
 * every entry sorted by name.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class ItemRegistry
    {
        /// <summary>
        /// volatile, so the unguarded null check in Instance reads a fully published object.
        /// </summary>
        private static volatile ItemRegistry instance;
        /// <summary>
        /// Keys compare with OrdinalIgnoreCase, so "Body" and "BODY" share one entry.
        /// </summary>
        private readonly Dictionary<string, RegisteredItem> items = new Dictionary<string, RegisteredItem>(StringComparer.OrdinalIgnoreCase);

        private ItemRegistry()
        {
        }

        private static ItemRegistry Instance
        {
            get
            {
                if (ItemRegistry.instance == null)
                {
                    try
                    {
                        oqlhft.lpmvwi();
                        // Checking again after lpmvwi means a caller that finds the field already
                        // set there does not replace it.
                        if (ItemRegistry.instance == null)
                        {
                            ItemRegistry.instance = new ItemRegistry();
                        }
                    }
                    finally
                    {
                        oqlhft.lpmvwk();
                    }
                }
                return ItemRegistry.instance;
            }
        }

        internal static string Describe()
        {
            StringBuilder stringBuilder = new StringBuilder();
            Dictionary<string, RegisteredItem>.KeyCollection keys = ItemRegistry.Instance.items.Keys;
            string[] names = new string[keys.Count];
            keys.CopyTo(names, oqlkwl.mkhgyn(0));
            // Sorting with the dictionary's own comparer makes the listing order independent of
            // insertion order.
            Array.Sort<string>(names, StringComparer.OrdinalIgnoreCase);
            stringBuilder.Append(oqlkwk.mkhgyn(407454));
            stringBuilder.Append(oqlkwk.mkhgyn(407431));
            for (int i = oqlkwl.mkhgyn(0); i < names.Length; i += oqlkwl.mkhgyn(1))
            {
                string text = names[i];
                // Each line shows the key and the item's DebuggerDisplay, looking the item up
                // again through Instance for every key.
                stringBuilder.Append(oqlkwk.mkhgyn(407533) + text + oqlkwk.mkhgyn(407534) + ItemRegistry.Instance.items[text].DebuggerDisplay + oqlkwk.mkhgyn(407531));
            }
            stringBuilder.Append(oqlkwk.mkhgyn(407531));
            return stringBuilder.ToString();
        }

        /// <summary>
        /// The first item registered under a name wins. A later item whose name matches ignoring
        /// case is not stored, and the stored one is returned, so callers must use the return
        /// value. A null item.Name makes Dictionary throw ArgumentNullException.
        /// </summary>
        public static RegisteredItem Register(RegisteredItem item)
        {
            RegisteredItem result;
            try
            {
                oqlhft.lpmvwi();
                RegisteredItem existing;
                if (ItemRegistry.Instance.items.TryGetValue(item.Name, out existing))
                {
                    result = existing;
                }
                else
                {
                    ItemRegistry.Instance.items.Add(item.Name, item);
                    result = item;
                }
            }
            finally
            {
                oqlhft.lpmvwk();
            }
            return result;
        }

        /// <summary>
        /// Returns null when no item has the name, because TryGetValue leaves the out value at its
        /// default.
        /// </summary>
        public static RegisteredItem Find(string name)
        {
            RegisteredItem result;
            try
            {
                oqlhft.lpmvwi();
                ItemRegistry.Instance.items.TryGetValue(name, out RegisteredItem item);
                result = item;
            }
            finally
            {
                oqlhft.lpmvwk();
            }
            return result;
        }
    }
}
