/*
 * Holds one shared DateTime, parsed once during type initialization from fixed text in a fixed
 * exact format under the invariant culture.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace IronPdf.Extensions
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static class fvdyem
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DateTime ufgwkv = DateTime.ParseExact(fvedlo.igfdbp(449284), fvedlo.igfdbp(449297), CultureInfo.InvariantCulture);
    }
}
