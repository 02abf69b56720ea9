/*
 * Holds the registry's private Hashtable storage for this partial class.
 */
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    internal sealed partial class ExtensionRegistry
    {
        /// <summary>
        /// Readonly fixes only the reference; the Hashtable's object-typed entries can still
        /// change.
        /// </summary>
        private readonly System.Collections.Hashtable entries;
    }
}
