/*
 * Null-tolerant ItemCollection helpers: one applies an optional action to each item, the other
 * reports a null collection or no items.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class IEnumerableExt
    {
        public static void ForEach(this ItemCollection items, Action<CollectionItem> action = null)
        {
            if (items == null) return;

            foreach (var item in items.Items)
            {
                // With no action given, the items are still walked but nothing is done with them.
                action?.Invoke(item);
            }
        }

        public static bool IsNullOrEmpty(this ItemCollection c)
        {
            if (c == null) return true;

            return c.Items.Count == 0;
        }
    }
}
