/*
 * Immutable value that pairs two floats with an lmbvys kind tag. The constructor is the only place
 * the fields are set. Equals, both operators and GetHashCode all read through the properties, in
 * the order First, Second, Kind.
 */
using System;
namespace IronPdf.Extensions
{
	[lmbvkv]
	internal struct FloatPairWithKind : IEquatable<FloatPairWithKind>
	{
		private readonly float first;
		private readonly float second;
		private readonly lmbvys kind;
		public FloatPairWithKind(float first,float second,lmbvys kind)
		{
			this.first=first;
			this.second=second;
			this.kind=kind;
		}
		public float First
		{
			[lmbvkv]
			get
			{
				return first;
			}
		}
		public float Second
		{
			[lmbvkv]
			get
			{
				return second;
			}
		}
		public lmbvys Kind
		{
			[lmbvkv]
			get
			{
				return kind;
			}
		}
		public static bool operator == (FloatPairWithKind left,FloatPairWithKind right)
		{
			return left.Equals(right);
		}
		public static bool operator != (FloatPairWithKind left,FloatPairWithKind right)
		{
			return (left.Equals(right) ? 1 : 0)==lmbyhb.ykscjw(0);
		}
		public bool Equals(FloatPairWithKind other)
		{
			float num=First;
			float num2=other.First;
			// Float == counts 0f and -0f as equal and NaN as unequal to itself, so a NaN in First
			// or Second sends even a copy of this pair to the fallback result below rather than on
			// to the Kind comparison.
			if (num==num2)
			{
				if (Second==other.Second)
				{
					return Kind==other.Kind;
				}
			}
			return lmbyhb.ykscjw(0)!=0;
		}
		public override int GetHashCode()
		{
			return lmbvky.blekkc(First,Second,Kind);
		}
		public override string ToString()
		{
			return string.Format(lmbyha.ykscjw(439870), (object)First, (object)Second, (object)Kind);
		}
	}
}
