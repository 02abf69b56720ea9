/*
 * Holds two float coordinates and an int index. Equality, both operators and the hash use all
 * three fields, and ToString fills a lvmxri.dykfqh template with them.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	[global::lvmvan]
	internal struct IndexedPoint : IEquatable<IndexedPoint>
	{
		private readonly float x;

		private readonly float y;

		private readonly int index;

		public float X
		{
			[global::lvmvan]
			get
			{
				return x;
			}
		}

		public float Y
		{
			[global::lvmvan]
			get
			{
				return y;
			}
		}

		public int Index
		{
			[global::lvmvan]
			get
			{
				return index;
			}
		}

		public static bool operator ==(IndexedPoint left, IndexedPoint right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(IndexedPoint left, IndexedPoint right)
		{
			return !left.Equals(right);
		}

		public bool Equals(IndexedPoint other)
		{
			// Float == makes a NaN coordinate unequal even to itself, while 0f and -0f count as
			// equal.
			if (X == other.X && Y == other.Y)
			{
				return Index == other.Index;
			}
			return false;
		}

		public override int GetHashCode()
		{
			return lvmvaq.fehwjm(X, Y, Index);
		}

		public override string ToString()
		{
			return string.Format(lvmxri.dykfqh(408084), X, Y, Index);
		}
	}
}
