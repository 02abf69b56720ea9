/*
 * Holds a color palette as float rows in the 0–1 range, a byte matrix and a color space tag, and
 * compares instances by value. The float constructor keeps the given palette as is. The 16-bit and
 * 8-bit constructors divide each component by the type's maximum and set the tag themselves. Every
 * constructor takes the component count from the first palette row and calls ValidatePalette only
 * after all fields are set. GetHashCode reads only values that Equals requires to match, so equal
 * instances hash alike.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
	internal sealed partial class PdfBgColor : IEquatable<PdfBgColor>
	{
		/// <summary>
		/// One row per palette entry, one float per color component.
		/// </summary>
		private readonly float[][] _paletteEntries;

		private readonly Interop.CS.PdfColorSpaces _colorSpace;

		private readonly int _componentCount;

		private readonly int _matrixSize;

		private readonly byte[] _matrix;

		public float[][] PaletteEntries => _paletteEntries;

		public Interop.CS.PdfColorSpaces colorSpace => _colorSpace;

		public int componentCount => _componentCount;

		public int matrixSize => _matrixSize;

		public byte[] matrix => _matrix;

		public PdfBgColor(float[][] paletteEntries, byte[] matrix, Interop.CS.PdfColorSpaces colorSpace)
		{
			if (paletteEntries == null)
			{
				throw new ArgumentNullException("paletteEntries");
			}
			_paletteEntries = paletteEntries;
			if (matrix == null)
			{
				throw new ArgumentNullException("matrix");
			}
			_matrix = matrix;
			_matrixSize = matrix.Length;
			// An empty palette throws IndexOutOfRangeException here.
			_componentCount = paletteEntries[0].Length;
			_colorSpace = colorSpace;
			ValidatePalette();
		}

		public PdfBgColor(ushort[][] paletteEntries, byte[] matrix)
		{
			if (paletteEntries == null)
			{
				throw new ArgumentNullException("paletteEntries");
			}
			if (matrix == null)
			{
				throw new ArgumentNullException("matrix");
			}
			_paletteEntries = new float[paletteEntries.Length][];
			for (int i = 0; i < paletteEntries.Length; i++)
			{
				_paletteEntries[i] = new float[paletteEntries[i].Length];
				for (int j = 0; j < paletteEntries[i].Length; j++)
				{
					// 65535 gives 1.0 and 32768 gives about 0.50001.
					_paletteEntries[i][j] = paletteEntries[i][j] / 65535f;
				}
			}
			_colorSpace = Interop.CS.PdfColorSpaces.SixteenBit;
			_componentCount = paletteEntries[0].Length;
			_matrixSize = matrix.Length;
			_matrix = matrix;
			ValidatePalette();
		}

		public PdfBgColor(byte[][] paletteEntries, byte[] matrix)
		{
			if (paletteEntries == null)
			{
				throw new ArgumentNullException("paletteEntries");
			}
			if (matrix == null)
			{
				throw new ArgumentNullException("matrix");
			}
			_paletteEntries = new float[paletteEntries.Length][];
			for (int i = 0; i < paletteEntries.Length; i++)
			{
				_paletteEntries[i] = new float[paletteEntries[i].Length];
				for (int j = 0; j < paletteEntries[i].Length; j++)
				{
					// 255 gives 1.0 and 128 gives about 0.502.
					_paletteEntries[i][j] = paletteEntries[i][j] / 255f;
				}
			}
			_colorSpace = Interop.CS.PdfColorSpaces.EightBit;
			_componentCount = paletteEntries[0].Length;
			_matrixSize = matrix.Length;
			_matrix = matrix;
			ValidatePalette();
		}

		public bool Equals(PdfBgColor other)
		{
			if (other == null)
			{
				return false;
			}
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			// Palette rows and matrix bytes are compared element by element, not by reference.
			return PaletteEquals(other) && colorSpace == other.colorSpace && matrixSize == other.matrixSize && componentCount == other.componentCount && matrix.SequenceEqual(other.matrix);
		}

		public override bool Equals(object obj)
		{
			var pdfBgColor = obj as PdfBgColor;
			if (pdfBgColor != null)
			{
				return Equals(pdfBgColor);
			}
			return false;
		}

		public override int GetHashCode()
		{
			// Hashes the palette's row count rather than its values; equal palettes always share
			// that count.
			return unchecked((((((PaletteEntries.Length * 397) ^ colorSpace.GetHashCode()) * 397 ^ matrixSize) * 397 ^ componentCount) * 397) ^ MatrixHash());
		}

		private int MatrixHash()
		{
			int hash = 17;
			foreach (byte b in _matrix)
			{
				// For matrix {1, 2}: 17*31+1 = 528, then 528*31+2 = 16370; overflow wraps instead
				// of throwing.
				hash = unchecked(hash * 31 + b);
			}
			return hash;
		}

		private bool PaletteEquals(PdfBgColor other)
		{
			if (_paletteEntries.Length != other.PaletteEntries.Length)
			{
				return false;
			}
			for (int i = 0; i < _paletteEntries.Length; i++)
			{
				if (!_paletteEntries[i].SequenceEqual(other.PaletteEntries[i]))
				{
					return false;
				}
			}
			return true;
		}

		private bool IsEntryInvalid(float[] entry)
		{
			// True when an entry's length differs from the count taken from the first palette row.
			return entry.Length != componentCount;
		}
	}
}
