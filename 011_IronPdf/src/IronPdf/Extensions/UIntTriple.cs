/*
 * Holds three uints as an immutable value. Equality and both operators compare all three fields,
 * GetHashCode passes them to lvmvaq.fehwjm, and ToString fills a lvmxri.dykfqh template with them.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	[global::lvmvan]
	internal struct UIntTriple : IEquatable<UIntTriple>
	{
		private readonly uint first;

		private readonly uint second;

		private readonly uint third;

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

		public uint Third
		{
			[global::lvmvan]
			get
			{
				return third;
			}
		}

		public UIntTriple(uint firstValue, uint secondValue, uint thirdValue)
		{
			first = firstValue;
			second = secondValue;
			third = thirdValue;
		}

		public static bool operator ==(UIntTriple left, UIntTriple right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(UIntTriple left, UIntTriple right)
		{
			return !left.Equals(right);
		}

		public bool Equals(UIntTriple other)
		{
			// uint.Equals gives the same result as == here, and the check stops at the first field
			// that differs.
			if (First.Equals(other.First) && Second.Equals(other.Second))
			{
				return Third.Equals(other.Third);
			}
			return false;
		}

		public override int GetHashCode()
		{
			return lvmvaq.fehwjm(First, Second, Third);
		}

		public override string ToString()
		{
			return string.Format(lvmxri.dykfqh(408294), First, Second, Third);
		}
	}
}
