/*
 * Gives hashed collections value-based equality for ExtensionEntry by delegating to
 * ExtensionEntry.AreEqual and ComputeHashCode.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    sealed class ExtensionEntryComparer : IEqualityComparer<ExtensionEntry>
    {
        public bool Equals(ExtensionEntry x, ExtensionEntry y)
        {
            return ExtensionEntry.AreEqual(x, y);
        }

        public int GetHashCode(ExtensionEntry obj)
        {
            // A null entry gets a fixed hash instead of calling ComputeHashCode on it.
            if ((obj == null ? 0 : 1) == 0)
            {
                return ValueHelper.ToInt32(0);
            }
            return obj.ComputeHashCode();
        }
    }
}
