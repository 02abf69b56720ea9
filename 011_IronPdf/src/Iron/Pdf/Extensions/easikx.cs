/*
 * Checks a page index list against a page count. Null means every page from 0 to pageCount-1, and
 * an empty list throws ArgumentException. Any index below 0 or at or above pageCount throws
 * ArgumentOutOfRangeException; otherwise the list is returned unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class PageIndexValidator
    {
        internal static IEnumerable<int> Validate(IEnumerable<int> pageIndexes, int pageCount)
        {
            int totalPageCount = pageCount;

            if (pageIndexes == null)
            {
                return Enumerable.Range(0, totalPageCount);
            }

            if (!pageIndexes.Any())
            {
                throw new ArgumentException(@"must not be empty", @"PageIndexes");
            }

            if (pageIndexes.Any(index => index < 0 || index >= totalPageCount))
            {
                throw new ArgumentOutOfRangeException(@"PageIndexes",
                    @"Page indexes start from 1 and must be within the range of the document");
            }

            return pageIndexes;
        }
    }
}
