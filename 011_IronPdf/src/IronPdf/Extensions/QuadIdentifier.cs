/*
 * Holds an identifier made of four uint parts and compares identifiers by value. Empty is the
 * default instance, and IsSet tells whether an identifier differs from it. ToString formats each
 * part through FormatPart and joins the pieces with a separator string.
 */
using System;

namespace IronPdf.Extensions
{
	[dquvnd]
	internal struct QuadIdentifier : IEquatable<QuadIdentifier>
	{
		/// <summary>
		/// Empty is never assigned here, so it keeps the default value with all four parts zero.
		/// </summary>
		public static readonly QuadIdentifier Empty;

		private readonly uint part1;

		private readonly uint part2;

		private readonly uint part3;

		private readonly uint part4;

		public uint Part1
		{
			[dquvnd]
			get
			{
				return part1;
			}
		}

		public uint Part2
		{
			[dquvnd]
			get
			{
				return part2;
			}
		}

		public uint Part3
		{
			[dquvnd]
			get
			{
				return part3;
			}
		}

		public uint Part4
		{
			[dquvnd]
			get
			{
				return part4;
			}
		}

		public bool IsSet
		{
			get
			{
				// IsSet is derived from Equals(Empty), which compares all four parts, so a value
				// with any nonzero part is not equal to Empty.
				return ((Equals(Empty) ? 1 : 0) == dquyjj.rdaihh(0)) ? true : false;
			}
		}

		public QuadIdentifier(uint part1, uint part2, uint part3, uint part4)
		{
			this.part1 = part1;
			this.part2 = part2;
			this.part3 = part3;
			this.part4 = part4;
		}

		public static bool operator ==(QuadIdentifier left, QuadIdentifier right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(QuadIdentifier left, QuadIdentifier right)
		{
			return ((left.Equals(right) ? 1 : 0) == dquyjj.rdaihh(0)) ? true : false;
		}

		public bool Equals(QuadIdentifier other)
		{
			// The parts are compared in the order 1, 3, 2, 4. The order only changes where the
			// comparison stops, not its result.
			if (Part1 == other.Part1
				&& Part3 == other.Part3
				&& Part2 == other.Part2)
			{
				return Part4 == other.Part4;
			}
			return dquyjj.rdaihh(0) != 0;
		}

		public override int GetHashCode()
		{
			return dquvng.yvvbin(Part1, Part2, Part3, Part4);
		}

		public override string ToString()
		{
			// The pieces go into chosen slots of a larger array. string.Concat treats the unfilled
			// null slots as empty strings, so only the written parts and separators appear, in
			// slot order.
			string[] parts = new string[dquyjj.rdaihh(33)];
			parts[dquyjj.rdaihh(0)] = FormatPart(Part1);
			parts[dquyjj.rdaihh(1)] = dquyji.rdaihe(630911);
			parts[dquyjj.rdaihh(2)] = FormatPart(Part2);
			parts[dquyjj.rdaihh(3)] = dquyji.rdaihe(630911);
			parts[dquyjj.rdaihh(13)] = FormatPart(Part3);
			parts[dquyjj.rdaihh(26)] = dquyji.rdaihe(630911);
			parts[dquyjj.rdaihh(32)] = FormatPart(Part4);
			return string.Concat(parts);
		}

		private static string FormatPart(uint value)
		{
			// Formats the part with a format string and left-pads it to a minimum width. PadLeft
			// never truncates, so longer text is kept whole.
			return value.ToString(dquyji.rdaihe(630909)).PadLeft(dquyjj.rdaihh(4), (char)dquyjj.rdaihh(103));
		}
	}
}
