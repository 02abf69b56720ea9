/*
 * Part of an internal class that holds a framework Hashtable.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed partial class Hashtable
    {
        /// <summary>
        /// global:: keeps Hashtable from resolving to this same-named class.
        /// </summary>
        private readonly global::System.Collections.Hashtable table;
    }
}
