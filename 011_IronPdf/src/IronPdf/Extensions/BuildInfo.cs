/*
 * Holds one read-only date, parsed once when the type is initialized, from a fixed text and format
 * using the invariant culture.
 */
using System;
using System.ComponentModel;
using System.Globalization;
namespace IronPdf.Extensions
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    static internal class BuildInfo
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DateTime ReferenceDate = DateTime.ParseExact(xmuzql.dmgoay("", 58235), xmuzql.dmgoay("", 58506), (IFormatProvider)CultureInfo.InvariantCulture);
    }
}
