/*
 * Declares the lookup table's single untyped Hashtable field.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed partial class LookupTable
    {
        #region Data Members

        /// <summary>
        /// Readonly fixes the reference after construction, but its contents stay mutable.
        /// </summary>
        private readonly Hashtable entries;

        #endregion
    }
}
