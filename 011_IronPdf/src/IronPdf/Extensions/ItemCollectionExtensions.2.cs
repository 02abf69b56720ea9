/*
 * Null-tolerant helpers over pwwekv: ForEach runs an optional action on each pwwelj in its nokhhs
 * collection, using a no-op when action is null, and IsNullOrEmpty treats a null or zero-count
 * nokhhs as empty.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class ItemCollectionExtensions
    {

        public static void ForEach(
            this pwwekv items, Action<pwwelj>
              action = null)
        {
            if (items == null)
                return;

            foreach (pwwelj item in items
                  .nokhhs)
                (action ?? (_ =>
                {
                }))(item);
        }

        public static bool IsNullOrEmpty(
          this pwwekv items)
          => items == null || items.nokhhs.Count == 0;
    }
}
