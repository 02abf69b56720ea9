/*
 * Provides a non-generic equality comparer: equality defers to jydekz.sqgkig, while hashing tries
 * jydejc.exhvba, then a jydekz's vagwrx hash, else XORs four jydekz fields.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal class jydela : IEqualityComparer
	{
		bool IEqualityComparer.Equals(object x, object y)
		{
			jydekz first = x as jydekz;
			jydekz second = y as jydekz;
			// A null or non-jydekz argument gets the same result as a failed sqgkig match.
			if (first == null || second == null)
			{
				return jydelg.pobmof(0) != 0;
			}
			if (first.sqgkig(second))
			{
				return jydelg.pobmof(1) != 0;
			}
			return jydelg.pobmof(0) != 0;
		}

		int IEqualityComparer.GetHashCode(object obj)
		{
			if (obj == null)
			{
				throw new ArgumentNullException(jydelf.pobmof(532169));
			}
			// jydejc is checked first, so an object matching both types hashes through exhvba.
			jydejc hashable = obj as jydejc;
			if (hashable != null)
			{
				return hashable.exhvba();
			}
			jydekz key = obj as jydekz;
			if (key != null)
			{
				object value = key.vagwrx;
				if (value != null)
				{
					return value.GetHashCode();
				}
				// Without vagwrx, ysqyff is cast to int and XORed with three field hashes.
				int result = (int)key.ysqyff;
				result ^= key.ysqyfg.GetHashCode();
				result ^= key.ysqyfc.GetHashCode();
				result ^= key.ysqyfd.GetHashCode();
				return result;
			}
			return obj.GetHashCode();
		}
	}
}
