/*
 * Holds two uints as an immutable value. Equality and both operators compare both fields, the hash
 * XORs them, and ToString fills a template with them.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	[global::lvmvan]
	internal struct UIntPair : IEquatable<UIntPair>
	{
		private readonly uint first;

		private readonly uint second;

		public uint First
		{
			[global::lvmvan]
			get
			{
				return first;
			}
		}

		public uint Second
		{
			[global::lvmvan]
			get
			{
				return second;
			}
		}

		public UIntPair(uint firstValue, uint secondValue)
		{
			first = firstValue;
			second = secondValue;
		}

		public static bool operator ==(UIntPair left, UIntPair right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(UIntPair left, UIntPair right)
		{
			return !left.Equals(right);
		}

		public bool Equals(UIntPair other)
		{
			if (First == other.First)
			{
				return Second == other.Second;
			}
			return false;
		}

		public override int GetHashCode()
		{
			// Swapped pairs collide, for example (1, 2) and (2, 1) both give 3, and any pair of
			// equal values such as (5, 5) gives 0.
			return (int)(First ^ Second);
		}

		public override string ToString()
		{
			return string.Format(lvmxri.dykfqh(408142), First, Second);
		}
	}
}
