/*
 * Holds this partial class's entries in a non-generic Hashtable.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed partial class KeyedStore
    {
        /// <summary>
        /// Readonly fixes only the reference; the table's contents can still change.
        /// </summary>
        private readonly Hashtable entries;
    }
}
