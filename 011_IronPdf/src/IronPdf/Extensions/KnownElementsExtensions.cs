/*
 * Null-tolerant helpers over an lvmubm's emflsg collection: one passes each element to a callback,
 * the other reports a null or empty collection.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class KnownElementsExtensions
    {
        public static void ForEachElement(this lvmubm pdfKnownElements, Action<lvmubz> action = null)
        {
            if (pdfKnownElements == null) return;

            foreach (var element in pdfKnownElements.emflsg)
            {
                // With no action given, the loop still enumerates emflsg but calls nothing.
                action?.Invoke(element);
            }
        }

        public static bool IsNullOrEmpty(this lvmubm c)
        {
            // A null receiver counts as empty, so callers skip a separate null check.
            return c == null ? true : c.emflsg.Count == 0 ? true : false;
        }
    }
}
