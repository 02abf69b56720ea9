using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class PageIndexValidator
{
    // DOES NOT RETURN NULL!
    internal static IEnumerable<int> ValidatePageIndexes(IEnumerable<int> inputPages, int pageCount)
    {
        int totalPageCount = pageCount;

        // set default value
        if (inputPages == null)
        {
            // Null means every page: a range of pageCount indexes.
            return Enumerable.Range(mqergn.iuroxk(1), totalPageCount);
        }

        // verify if input is valid
        if (!inputPages.Any())
        {
            throw new ArgumentException(mqergm.iuroxh(168937), mqergm.iuroxh(167947));
        }

        // verify if any pageIndex is out of range
        if (inputPages.Any(index => index < mqergn.iuroxk(1) || index > totalPageCount))
        {
            throw new ArgumentOutOfRangeException(mqergm.iuroxh(167947), mqergm.iuroxh(167943));
        }

        // if inputPages meets all requirements, we can skip the rest
        return inputPages;
    }
}
