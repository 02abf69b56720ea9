/*
 * Adds one read-only Hashtable field to the partial LookupTableHolder class.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed partial class LookupTableHolder {
        /// <summary>
        /// Readonly fixes only the reference; entries can still change.
        /// </summary>
        private readonly System.Collections.Hashtable entries;
    }
}
