/*
 * Supplies the hashtable that holds this partial class's entries.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed partial class ResourceMap
    {
        /// <summary>
        /// Non-generic, so keys and values are stored as object and need casts when read.
        /// </summary>
        private readonly Hashtable table;
    }
}
