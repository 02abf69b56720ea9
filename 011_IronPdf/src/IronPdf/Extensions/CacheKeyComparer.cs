/*
 * Lets non-generic hashed collections compare CacheKey objects with IsEqualTo instead of by
 * reference, while hashing defers to HashableKey, the key's Value, or its parts.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class CacheKeyComparer : IEqualityComparer
	{
		bool IEqualityComparer.Equals(object obj1, object obj2)
		{
			object obj3 = obj1 as CacheKey;
			if (obj3 != null)
			{
				object obj4 = obj2 as CacheKey;
				// Both arguments must be CacheKey instances; otherwise control reaches the final
				// return.
				if (obj4 != null && ((CacheKey)obj3).IsEqualTo((CacheKey)obj4))
				{
					return RuntimeConstants.Get(1) != 0;
				}
			}
			return RuntimeConstants.Get(0) != 0;
		}

		int IEqualityComparer.GetHashCode(object obj)
		{
			if (obj == null)
			{
				throw new ArgumentNullException(EncodedStrings.Get(536367));
			}
			int num;
			object obj2;
			CacheKey cacheKey;
			// HashableKey is tested first, so such an object uses ComputeHashCode even if it is
			// also a CacheKey.
			if ((obj2 = obj as HashableKey) != null)
			{
				num = ((HashableKey)obj2).ComputeHashCode();
			}
			else if ((cacheKey = (obj as CacheKey)) != null)
			{
				object obj3 = cacheKey.Value;
				if (obj3 != null)
				{
					num = obj3.GetHashCode();
				}
				else
				{
					// Without a Value, Kind is XORed with the three parts' hash codes.
					num = (int)cacheKey.Kind;
					num ^= cacheKey.KeyPartA.GetHashCode();
					num ^= cacheKey.KeyPartB.GetHashCode();
					num ^= cacheKey.KeyPartC.GetHashCode();
				}
			}
			else
			{
				num = obj.GetHashCode();
			}
			return num;
		}
	}
}
