/*
 * Compares keys for a non-generic hashtable: two objects are equal only when both are fvedli and
 * vnynys accepts them, and the hash rule depends on the object's type.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class fvedlj : IEqualityComparer
	{
		bool IEqualityComparer.Equals(object obj1, object obj2)
		{
			fvedli left = obj1 as fvedli;
			fvedli right = obj2 as fvedli;
			// Any null or non-fvedli argument, even two nulls, yields false.
			if (left != null && right != null && left.vnynys(right))
			{
				return true;
			}
			return false;
		}

		int IEqualityComparer.GetHashCode(object obj)
		{
			if (obj == null)
			{
				throw new ArgumentNullException(fvedlo.igfdbp(750913));
			}
			if (obj is fvedjl key)
			{
				return key.vnynyn();
			}
			if (obj is fvedli entry)
			{
				object wgvato = entry.wgvato;
				if (wgvato != null)
				{
					return wgvato.GetHashCode();
				}
				// Without wgvato, the hash XORs four fields, so equal field values give equal
				// hashes.
				int hash = (int)entry.ypgwbo;
				hash ^= entry.ypgwbp.GetHashCode();
				hash ^= entry.ypgwbl.GetHashCode();
				hash ^= entry.ypgwbm.GetHashCode();
				return hash;
			}
			return obj.GetHashCode();
		}
	}
}
