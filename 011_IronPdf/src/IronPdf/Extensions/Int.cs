using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class Int
    {
        /// <summary>
        /// Create a enumerable of integer from selected pages or enumerate all pages
        /// </summary>
        /// <param name="selectedPages">Selected pages</param>
        /// <param name="pageCount">Total count of pages</param>
        /// <returns></returns>
        internal static IEnumerable<int> CreateEnumerablePagesOrAll(IEnumerable<int> selectedPages, int pageCount)
        {
            if (selectedPages == null)
            {
                return Enumerable.Range(0, pageCount);
            }

            if (!selectedPages.Any())
            {
                throw new ArgumentException("Selecte Pages cannot be empty", "selectedPages");
            }
            // The check rejects pageCount itself, one past the last zero-based index.
            if (selectedPages.Any(page => page < 0 || page >= pageCount))
            {
                throw new ArgumentOutOfRangeException(
                    "selectedPages", $"This PDF has {pageCount} pages, and we select some pages" +
                                     $" that are either less than 1 or more than {pageCount}.");
            }
            return selectedPages;
        }
    }
}
