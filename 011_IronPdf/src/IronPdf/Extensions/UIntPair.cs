/*
 * Holds two uint values, compares pairs on both values, and hashes them with a single XOR.
 */
using System;

namespace IronPdf.Extensions
{
	[dquvnd]
	internal struct UIntPair : IEquatable<UIntPair>
	{
		private readonly uint first;

		private readonly uint second;

		public uint First
		{
			[dquvnd]
			get
			{
				return first;
			}
		}

		public uint Second
		{
			[dquvnd]
			get
			{
				return second;
			}
		}

		public UIntPair(uint first, uint second)
		{
			this.first = first;
			this.second = second;
		}

		public static bool operator ==(UIntPair left, UIntPair right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(UIntPair left, UIntPair right)
		{
			return ((left.Equals(right) ? 1 : 0) == dquyjj.rdaihh(0)) ? true : false;
		}

		public bool Equals(UIntPair other)
		{
			if (First == other.First)
			{
				return Second == other.Second;
			}
			return dquyjj.rdaihh(0) != 0;
		}

		public override int GetHashCode()
		{
			// XOR drops the order of the values, so (1, 2) and (2, 1) both hash to 3, and any pair
			// of equal values, such as (5, 5), hashes to 0. In an unchecked context, results above
			// int.MaxValue wrap, so 0xFFFFFFFF becomes -1.
			return (int)(First ^ Second);
		}

		public override string ToString()
		{
			return string.Format(dquyji.rdaihe(630831), First, Second);
		}
	}
}
