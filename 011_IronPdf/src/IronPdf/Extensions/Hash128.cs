/*
 * Holds a 128-bit value as four uint parts compared part by part. Empty is never assigned, so it
 * keeps the default value, and HasValue tests against it. ToString formats each part through
 * FormatPart and puts one separator string between neighbours.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	[global::lvmvan]
	internal struct Hash128 : IEquatable<Hash128>
	{
		public static readonly Hash128 Empty;

		private readonly uint part1;

		private readonly uint part2;

		private readonly uint part3;

		private readonly uint part4;

		public uint Part1
		{
			[global::lvmvan]
			get
			{
				return part1;
			}
		}

		public uint Part2
		{
			[global::lvmvan]
			get
			{
				return part2;
			}
		}

		public uint Part3
		{
			[global::lvmvan]
			get
			{
				return part3;
			}
		}

		public uint Part4
		{
			[global::lvmvan]
			get
			{
				return part4;
			}
		}

		public bool HasValue
		{
			get
			{
				// True as soon as any of the four parts differs from the default held in Empty.
				return !Equals(Empty);
			}
		}

		public static bool operator ==(Hash128 left, Hash128 right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(Hash128 left, Hash128 right)
		{
			return !left.Equals(right);
		}

		public bool Equals(Hash128 other)
		{
			if (Part1 == other.Part1 && Part2 == other.Part2 && Part3 == other.Part3)
			{
				return Part4 == other.Part4;
			}
			return false;
		}

		public override int GetHashCode()
		{
			return lvmvaq.fehwjm(Part1, Part2, Part3, Part4);
		}

		public override string ToString()
		{
			// Gives part1, separator, part2, separator, part3, separator, part4, with the same
			// lvmxri string used for all three separators.
			string[] parts = new string[]
			{
				FormatPart(Part1),
				lvmxri.dykfqh(408126),
				FormatPart(Part2),
				lvmxri.dykfqh(408126),
				FormatPart(Part3),
				lvmxri.dykfqh(408126),
				FormatPart(Part4)
			};
			return string.Concat(parts);
		}

		private static string FormatPart(uint value)
		{
			// PadLeft adds fill characters only when the formatted text is shorter than the width
			// and never trims longer text.
			return value.ToString(lvmxri.dykfqh(408120)).PadLeft(lvmxrj.dykfqh(2), (char)lvmxrj.dykfqh(102));
		}
	}
}
