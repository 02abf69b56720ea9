/*
 * Pairs a ushort index with a float value as an immutable value type whose ==, != and Equals all
 * compare both fields.
 */
using System;

namespace IronPdf.Extensions
{
	[dquvnd]
	internal struct IndexedFloat : IEquatable<IndexedFloat>
	{
		private readonly ushort index;

		private readonly float value;

		public ushort Index
		{
			[dquvnd]
			get
			{
				return index;
			}
		}

		public float Value
		{
			[dquvnd]
			get
			{
				return value;
			}
		}

		public IndexedFloat(ushort index, float value)
		{
			this.index = index;
			this.value = value;
		}

		public static bool operator ==(IndexedFloat left, IndexedFloat right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(IndexedFloat left, IndexedFloat right)
		{
			return ((left.Equals(right) ? 1 : 0) == dquyjj.rdaihh(0)) ? true : false;
		}

		public bool Equals(IndexedFloat other)
		{
			if (Index == other.Index)
			{
				// This is plain float ==, so a NaN value makes an instance unequal even to itself,
				// while 0.0f and -0.0f compare equal.
				return Value == other.Value;
			}
			return dquyjj.rdaihh(0) != 0;
		}

		public override int GetHashCode()
		{
			return dquvng.yvvbil(Index, Value);
		}

		public override string ToString()
		{
			return string.Format(dquyji.rdaihe(630895), Index, Value);
		}
	}
}
