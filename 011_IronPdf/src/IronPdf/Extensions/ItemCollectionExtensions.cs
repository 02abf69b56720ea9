/*
 * Extension helpers that treat a null collection as empty: one runs an optional action on each
 * item in its ukoosk, the other reports true for null or zero items.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class ItemCollectionExtensions
    {
        public static void ForEachItem(this tmlauw collection, Action<tmlavk> action = null)
        {
            if (collection == null)
            {
                return;
            }
            foreach (var item in collection.ukoosk)
            {
                // With a null action, the loop still walks every item but does nothing.
                action?.Invoke(item);
            }
        }
        public static bool IsNullOrEmpty(this tmlauw collection)
        {
            if (collection == null)
            {
                return true;
            }
            return collection.ukoosk.Count == 0;
        }
    }
}
