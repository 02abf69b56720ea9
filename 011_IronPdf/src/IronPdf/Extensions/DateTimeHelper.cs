/*
 * Provides one fixed maximum DateTime, parsed once when the class is first initialized.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace IronPdf.Extensions
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static class DateTimeHelper
    {
        /// <summary>
        /// The quoted 'D:' in the format matches the literal prefix, and the invariant culture
        /// keeps the parse independent of the machine's locale.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DateTime MaxValue =
            DateTime.ParseExact("D:99991231235959", "'D:'yyyyMMddHHmmss", CultureInfo.InvariantCulture);
    }
}
