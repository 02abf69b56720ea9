/*
 * Adds one field to this part of the partial class.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class LookupTable
    {
        /// <summary>
        /// Readonly fixes the reference only; the untyped hashtable's contents stay mutable.
        /// </summary>
        private readonly System.Collections.Hashtable entries;
    }
}
