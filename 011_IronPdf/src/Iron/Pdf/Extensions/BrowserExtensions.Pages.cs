using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class PageSelection
    {
        /// <summary>
        /// Validates a list of page numbers to keep or creates a range of all pages if the list isn't set.
        /// </summary>
        /// <param name="oToRetain">To retain.</param>
        /// <param name="totalPageCount">Total page count.</param>
        /// <returns>IEnumerable.</returns>
        /// <exception cref="System.ArgumentException">oToRetain contained 0 entries.;oToRetain</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">oToRetain contained an out of range index.;oToRetain</exception>
        internal static IEnumerable<int> GetAndValidatePagesToRetain(IEnumerable<int> oToRetain, int totalPageCount)
        {
            // Null means every page, zero-based from 0 to totalPageCount-1. An empty list is an
            // error.
            if (oToRetain is null)
            {
                return Enumerable.Range(0, totalPageCount);
            }
            if (!oToRetain.Any())
            {
                throw new System.ArgumentException("oToRetain contained 0 entries.", nameof(oToRetain));
            }
            // The input may be enumerated several times, so callers should pass a materialised
            // collection. Duplicates are not removed.
            if (oToRetain.Any(index => index < 0 || index >= totalPageCount))
            {
                throw new System.ArgumentOutOfRangeException(nameof(oToRetain), "oToRetain contained an out of range index.");
            }

            return oToRetain;
        }
    }
}
