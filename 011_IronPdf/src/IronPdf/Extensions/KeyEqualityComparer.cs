/*
 * Provides a non-generic equality comparer for hashed collections keyed by ComparableKey objects.
 * Equality defers to IsSameAs when both arguments are ComparableKey instances. Hashing tries
 * HashedKey.ComputeHash first, then the key's Identity, then a combination of Kind with three
 * components.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class KeyEqualityComparer : IEqualityComparer
    {
        bool IEqualityComparer.Equals(object obj1, object obj2)
        {
            ComparableKey first = obj1 as ComparableKey;
            ComparableKey second = obj2 as ComparableKey;
            // Null or non-ComparableKey arguments never reach IsSameAs.
            if (first == null || second == null)
            {
                return ConstantPool.GetInt32(0) != 0;
            }
            if (first.IsSameAs(second))
            {
                return ConstantPool.GetInt32(2) != 0;
            }
            return ConstantPool.GetInt32(0) != 0;
        }

        int IEqualityComparer.GetHashCode(object obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException(StringPool.GetString(748487));
            }
            // HashedKey is checked before ComparableKey, so its own ComputeHash takes precedence.
            HashedKey hashed = obj as HashedKey;
            if (hashed != null)
            {
                return hashed.ComputeHash();
            }
            ComparableKey key = obj as ComparableKey;
            if (key == null)
            {
                return obj.GetHashCode();
            }
            object identity = key.Identity;
            if (identity != null)
            {
                return identity.GetHashCode();
            }
            // The parts are combined with XOR, so equal hashes cancel: Kind 3 with component
            // hashes 5, 6 and 0 gives 3^5=6, 6^6=0, then 0^0=0.
            int num = (int)key.Kind;
            num ^= key.Primary.GetHashCode();
            num ^= key.Secondary.GetHashCode();
            num ^= key.Tertiary.GetHashCode();
            return num;
        }
    }
}
