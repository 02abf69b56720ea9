/*
 * Value type describing a named fill with an optional matrix width, height and bytes per sample,
 * compared field by field. The name-only constructor sets all three numbers to zero.
 */
using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{
	[DebuggerDisplay("{ToString(),nq}")]
	internal struct PdfFill : IEquatable<PdfFill>
	{
		private readonly string _fillName;

		private readonly ushort _matrixWidth;

		private readonly ushort _matrixHeight;

		private readonly ushort _bytesPerSample;

		public PdfFill(string fillName)
			: this(fillName, 0, 0, 0)
		{
		}

		public PdfFill(string fillName, ushort matrixWidth, ushort matrixHeight, ushort bytesPerSample)
		{
			// A null name is rejected here, since GetHashCode calls Name.GetHashCode directly.
			if (fillName == null)
			{
				throw new ArgumentNullException("fillName");
			}
			_fillName = fillName;
			_matrixWidth = matrixWidth;
			_matrixHeight = matrixHeight;
			_bytesPerSample = bytesPerSample;
		}

		public string Name => _fillName;

		public ushort matrixWidth => _matrixWidth;

		public ushort matrixHeight => _matrixHeight;

		public ushort bytesPerSample => _bytesPerSample;

		public static bool operator ==(PdfFill left, PdfFill right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(PdfFill left, PdfFill right)
		{
			return !left.Equals(right);
		}

		public bool Equals(PdfFill other)
		{
			// Names are compared with string equality, which is ordinal and case-sensitive.
			if (Name != other.Name)
			{
				return false;
			}
			if (matrixWidth != other.matrixWidth)
			{
				return false;
			}
			if (matrixHeight != other.matrixHeight)
			{
				return false;
			}
			return bytesPerSample == other.bytesPerSample;
		}

		public override int GetHashCode()
		{
			return ((((Name.GetHashCode() * 397) ^ matrixWidth) * 397) ^ matrixHeight) * 397 ^ bytesPerSample;
		}

		public override string ToString()
		{
			// Name "A" with a 4 by 3 matrix and 2 bytes per sample prints as "A 4x3 2".
			return string.Format("{0} {1}x{2} {3}", Name, matrixWidth, matrixHeight, bytesPerSample);
		}
	}
}
