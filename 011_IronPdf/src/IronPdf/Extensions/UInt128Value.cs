/*
 * Four uint parts treated as one 128-bit value, with Empty as the default instance and HasValue
 * derived from comparing against it. Equality, hashing and ToString all walk the parts from Part1
 * to Part4. ToString formats each part through FormatPart and joins the results with a separator.
 */
using System;
namespace IronPdf.Extensions
{
	[lmbvkv]
	internal struct UInt128Value : IEquatable<UInt128Value>
	{
		/// <summary>
		/// Empty is never assigned and the static constructor is empty, so it keeps the default
		/// value, with all four parts zero.
		/// </summary>
		public static readonly UInt128Value Empty;
		private readonly uint part1;
		private readonly uint part2;
		private readonly uint part3;
		private readonly uint part4;
		public uint Part1
		{
			[lmbvkv]
			get
			{
				return part1;
			}
		}
		public uint Part2
		{
			[lmbvkv]
			get
			{
				return part2;
			}
		}
		public uint Part3
		{
			[lmbvkv]
			get
			{
				return part3;
			}
		}
		public uint Part4
		{
			[lmbvkv]
			get
			{
				return part4;
			}
		}
		public bool HasValue
		{
			get
			{
				return (Equals(Empty) ? 1 : 0)==lmbyhb.ykscjw(0);
			}
		}
		public static bool operator == (UInt128Value left,UInt128Value right)
		{
			return left.Equals(right);
		}
		public static bool operator != (UInt128Value left,UInt128Value right)
		{
			return (left.Equals(right) ? 1 : 0)==lmbyhb.ykscjw(0);
		}
		public bool Equals(UInt128Value other)
		{
			if (Part1==other.Part1 && Part2==other.Part2 && Part3==other.Part3)
			{
				return Part4==other.Part4;
			}
			return lmbyhb.ykscjw(0)!=0;
		}
		public override int GetHashCode()
		{
			return lmbvky.blekkc(Part1,Part2,Part3,Part4);
		}
		public override string ToString()
		{
			return FormatPart(Part1)+lmbyha.ykscjw(440004)+FormatPart(Part2)+lmbyha.ykscjw(440004)+FormatPart(Part3)+lmbyha.ykscjw(440004)+FormatPart(Part4);
		}
		private static string FormatPart(uint part)
		{
			// PadLeft only adds fill characters up to the width and never shortens text, so a part
			// already that wide or wider passes through unchanged.
			return part.ToString(lmbyha.ykscjw(440002)).PadLeft(lmbyhb.ykscjw(2), (char)lmbyhb.ykscjw(102));
		}
		static UInt128Value()
		{
		}
	}
}
