/*
 * Immutable pair of uints with field-by-field equality, a text form built from a format string,
 * and an XOR hash.
 */
using System;
namespace IronPdf.Extensions
{
	[lmbvkv]
	internal struct UIntPair : IEquatable<UIntPair>
	{
		private readonly uint first;
		private readonly uint second;
		public UIntPair(uint first,uint second)
		{
			this.first=first;
			this.second=second;
		}
		public uint First
		{
			[lmbvkv]
			get
			{
				return first;
			}
		}
		public uint Second
		{
			[lmbvkv]
			get
			{
				return second;
			}
		}
		public static bool operator == (UIntPair left,UIntPair right)
		{
			return left.Equals(right);
		}
		public static bool operator != (UIntPair left,UIntPair right)
		{
			return (left.Equals(right) ? 1 : 0)==lmbyhb.ykscjw(0);
		}
		public bool Equals(UIntPair other)
		{
			if (First==other.First)
			{
				return Second==other.Second;
			}
			return lmbyhb.ykscjw(0)!=0;
		}
		public override int GetHashCode()
		{
			// XOR ignores order, so (3,5) and (5,3) both hash to 6, and any pair with equal
			// halves, such as (7,7), hashes to 0. In an unchecked context, the cast to int wraps
			// results above int.MaxValue to negative numbers.
			return (int)(First ^ Second);
		}
		public override string ToString()
		{
			return string.Format(lmbyha.ykscjw(439956), (object)First, (object)Second);
		}
	}
}
