/*
 * Adds a non-generic Hashtable field to this partial registry class.
 */
using System.Collections;
using System.Collections.Concurrent;

namespace IronPdf.Extensions
{
    sealed partial class ExtensionRegistry
    {
        /// <summary>
        /// Readonly fixes only the reference; the table's contents can still change.
        /// </summary>
        readonly Hashtable entries;
    }
}
