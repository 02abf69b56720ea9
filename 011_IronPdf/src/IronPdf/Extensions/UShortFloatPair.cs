/*
 * Immutable ushort key paired with a float value, compared key first and hashed through
 * lmbvky.blekkc.
 */
using System;
namespace IronPdf.Extensions
{
	[lmbvkv]
	internal struct UShortFloatPair : IEquatable<UShortFloatPair>
	{
		private readonly ushort key;
		private readonly float value;
		public UShortFloatPair(ushort key,float value)
		{
			this.key=key;
			this.value=value;
		}
		public ushort Key
		{
			[lmbvkv]
			get
			{
				return key;
			}
		}
		public float Value
		{
			[lmbvkv]
			get
			{
				return value;
			}
		}
		public static bool operator == (UShortFloatPair left,UShortFloatPair right)
		{
			return left.Equals(right);
		}
		public static bool operator != (UShortFloatPair left,UShortFloatPair right)
		{
			return (left.Equals(right) ? 1 : 0)==lmbyhb.ykscjw(0);
		}
		public bool Equals(UShortFloatPair other)
		{
			if (Key==other.Key)
			{
				// Float == counts 0f and -0f as equal and NaN as unequal to NaN, so a pair whose
				// Value is NaN is not equal to a copy of itself.
				return Value==other.Value;
			}
			return lmbyhb.ykscjw(0)!=0;
		}
		public override int GetHashCode()
		{
			return lmbvky.blekkc(Key,Value);
		}
		public override string ToString()
		{
			return string.Format(lmbyha.ykscjw(440020), (object)Key, (object)Value);
		}
	}
}
