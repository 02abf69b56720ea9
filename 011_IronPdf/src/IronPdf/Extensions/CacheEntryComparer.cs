/*
 * Provides a non-generic equality comparer for cache entries. Equality is decided by
 * CacheEntry.IsEqual, but only when both arguments are CacheEntry instances. Hashing tries
 * CacheDependency first, then CacheEntry, and otherwise falls back to the object's own hash code.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;

    internal sealed class CacheEntryComparer : IEqualityComparer
    {
        bool IEqualityComparer.Equals(object obj1, object obj2)
        {
            CacheEntry entry1 = obj1 as CacheEntry;
            CacheEntry entry2 = obj2 as CacheEntry;

            // Any argument that is not a CacheEntry, including null, compares unequal, even to
            // itself.
            if (entry1 != null && entry2 != null)
            {
                return entry1.IsEqual(entry2);
            }

            return false;
        }

        int IEqualityComparer.GetHashCode(object obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");

            int hashCode;
            CacheEntry entry;
            CacheDependency dep = obj as CacheDependency;
            if (dep != null)
            {
                hashCode = dep.GetUniqueID();
            }
            else if ((entry = obj as CacheEntry) != null)
            {
                object uniqueIDObject = entry.UniqueIDObject;
                // When an entry has a unique ID object, its hash alone is used.
                if (uniqueIDObject != null)
                {
                    hashCode = uniqueIDObject.GetHashCode();
                }
                else
                {
                    // Otherwise the numeric ID is XORed with the three key parts, so swapping
                    // parts leaves the hash unchanged.
                    hashCode = (int)entry.UniqueIDValue;
                    hashCode ^= entry.FirstKeyPart.GetHashCode();
                    hashCode ^= entry.SecondKeyPart.GetHashCode();
                    hashCode ^= entry.ThirdKeyPart.GetHashCode();
                }
            }
            else
            {
                hashCode = obj.GetHashCode();
            }
            return hashCode;
        }
    }
}
