/*
 * Pairs a ushort code with a float width as an immutable value. Equality, both operators and the
 * hash all use the two fields, and ToString fills a lvmxri.dykfqh format template with them.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	[global::lvmvan]
	internal struct GlyphWidth : IEquatable<GlyphWidth>
	{
		private readonly ushort code;

		private readonly float width;

		public ushort Code
		{
			[global::lvmvan]
			get
			{
				return code;
			}
		}

		public float Width
		{
			[global::lvmvan]
			get
			{
				return width;
			}
		}

		public GlyphWidth(ushort codeValue, float widthValue)
		{
			code = codeValue;
			width = widthValue;
		}

		public static bool operator ==(GlyphWidth left, GlyphWidth right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(GlyphWidth left, GlyphWidth right)
		{
			return !left.Equals(right);
		}

		public bool Equals(GlyphWidth other)
		{
			if (Code == other.Code)
			{
				// Float == makes a NaN width unequal even to itself, so such a value never matches
				// another, while 0f and -0f compare equal.
				return Width == other.Width;
			}
			return false;
		}

		public override int GetHashCode()
		{
			return lvmvaq.fehwjm(Code, Width);
		}

		public override string ToString()
		{
			return string.Format(lvmxri.dykfqh(408078), Code, Width);
		}
	}
}
