/*
 * Normalizes a page selection. Null means every page, e.g. 0, 1, 2 for three pages. An empty
 * selection, or any index outside 0 to totalPageCount - 1, throws. Valid input is returned
 * unchanged, with its duplicates and order kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf;

/// <summary>
/// Provides utility methodes for validations.
/// </summary>
internal static class ValidationHelpers
{
    internal static IEnumerable<int> ValidatePageIndexes(IEnumerable<int>? pageIndexes, int totalPageCount)
    {
        if (pageIndexes == null)
        {
            return Enumerable.Range(0, totalPageCount);
        }

        if (!pageIndexes.Any())
        {
            throw new ArgumentException("Page indexes cannot be empty.", nameof(pageIndexes));
        }

        if (pageIndexes.Any(index => index < 0 || index >= totalPageCount))
        {
            throw new ArgumentOutOfRangeException(nameof(pageIndexes), "All page indexes must be within the range of valid pages.");
        }

        return pageIndexes;
    }
}
