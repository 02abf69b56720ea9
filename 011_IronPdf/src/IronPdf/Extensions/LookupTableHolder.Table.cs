/*
 * Adds a single private, non-generic hashtable field to this partial class.
 */
#region NSdirect using


using System.Diagnostics.CodeAnalysis;

#endregion

namespace IronPdf.Extensions
{
    internal sealed partial class LookupTableHolder
    {
        /// <summary>
        /// Readonly fixes only the reference; the table's entries can still change.
        /// </summary>
        private readonly System.Collections.Hashtable table;
    }
}
