/*
 * Validates requested page indices against a page count, defaulting to every page.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class IEnumerableExtensions
    {
        internal static IEnumerable<int> GetValidPageIndicesOrDefault(this IEnumerable<int>? highlightPdfPageIndices, int totalPageCount)
        {
            // Null means all pages (count 3 gives 0, 1, 2); empty throws ArgumentException, any
            // index outside 0..count-1 throws out of range, and duplicates pass through.
            if (highlightPdfPageIndices == null) return Enumerable.Range(0, totalPageCount);
            if (!highlightPdfPageIndices.Any()) throw new ArgumentException("IEnumerable<int> is empty", nameof(highlightPdfPageIndices));
            if (highlightPdfPageIndices.Any(index => index < 0 || index >= totalPageCount)) throw new ArgumentOutOfRangeException(nameof(highlightPdfPageIndices), nameof(highlightPdfPageIndices));
            return highlightPdfPageIndices;
        }
    }
}
