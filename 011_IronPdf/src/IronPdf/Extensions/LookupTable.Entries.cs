/*
 * Gives the partial LookupTable class one untyped Hashtable field for entries.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Collections;
namespace IronPdf.Extensions
{
    internal sealed partial class LookupTable
    {
        /// <summary>
        /// Readonly fixes only the reference; the Hashtable's contents can still change.
        /// </summary>
        private readonly Hashtable entries;
    }
}
