/*
 * Declares the store's one field, a readonly, non-generic Hashtable.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed partial class KeyedStore
    {
        /// <summary>
        /// Readonly pins the reference only; keys and values stay untyped objects.
        /// </summary>
        private readonly Hashtable table;
    }
}
