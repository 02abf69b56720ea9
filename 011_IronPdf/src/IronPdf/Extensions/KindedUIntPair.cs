/*
 * Immutable pair of unsigned integers tagged with an lmbvyq kind, and the constructor is the only
 * place its fields are set. The == and != operators both route through Equals, so every comparison
 * follows that method's order: Kind, then First, then Second.
 */
using System;
namespace IronPdf.Extensions
{
	[lmbvkv]
	internal struct KindedUIntPair : IEquatable<KindedUIntPair>
	{
		private readonly lmbvyq kind;
		private readonly uint first;
		private readonly uint second;
		public KindedUIntPair(lmbvyq kind,uint first,uint second)
		{
			this.kind=kind;
			this.first=first;
			this.second=second;
		}
		public lmbvyq Kind
		{
			[lmbvkv]
			get
			{
				return kind;
			}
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
		public static bool operator == (KindedUIntPair left,KindedUIntPair right)
		{
			return left.Equals(right);
		}
		public static bool operator != (KindedUIntPair left,KindedUIntPair right)
		{
			return (left.Equals(right) ? 1 : 0)==lmbyhb.ykscjw(0);
		}
		public bool Equals(KindedUIntPair other)
		{
			// Each field uses its own Equals, and the method returns at the first field that
			// differs, so later fields are never read after a mismatch.
			if (!Kind.Equals(other.Kind))
			{
				return lmbyhb.ykscjw(0)!=0;
			}
			if (!First.Equals(other.First))
			{
				return lmbyhb.ykscjw(0)!=0;
			}
			return Second.Equals(other.Second);
		}
		public override int GetHashCode()
		{
			return lmbvky.blekkc(Kind,First,Second);
		}
		public override string ToString()
		{
			return string.Format(lmbyha.ykscjw(439820), (object)Kind, (object)First, (object)Second);
		}
	}
}
