/*
 * Tracks a read position over a slice of a byte array plus a bit accumulator, and shares one
 * lookup table mapping each alphabet character to its index. uslswk sets the slice, uslswj clears
 * the accumulator, and the two properties report bytes consumed and whether the slice is used up.
 */
using System;

namespace IronPdf.Extensions
{
	internal class lmbxwl : lmbxxy
	{
		private byte[] buffer;

		private int start;

		private int position;

		private int end;

		private int bits;

		private int bitCount;

		private const int MaxAlphabetChar = 122;

		private const byte InvalidMarker = 255;

		private static readonly string alphabet = lmbyha.ykscjw(503500);

		/// <summary>
		/// Declared after alphabet because static initializers run in textual order and
		/// BuildDecodeTable reads alphabet.
		/// </summary>
		private static readonly byte[] decodeTable = BuildDecodeTable();

		internal override int xtgehz
		{
			get
			{
				return position - start;
			}
		}

		internal override bool xtgeia
		{
			get
			{
				return position == end;
			}
		}

		internal override void uslswj()
		{
			bitCount = lmbyhb.ykscjw(0);
			bits = lmbyhb.ykscjw(0);
		}

		internal override void uslswk(Array array, int index, int count)
		{
			buffer = (byte[])(object)array;
			start = index;
			position = index;
			end = index + count;
		}

		private static byte[] BuildDecodeTable()
		{
			byte[] table = new byte[lmbyhb.ykscjw(68)];
			for (int i = lmbyhb.ykscjw(0); i < table.Length; i += lmbyhb.ykscjw(1))
			{
				table[i] = (byte)lmbyhb.ykscjw(25);
			}
			for (int j = lmbyhb.ykscjw(0); j < alphabet.Length; j += lmbyhb.ykscjw(1))
			{
				// The table is indexed by character code, so every alphabet character's code must
				// be below the table length.
				table[(int)alphabet[j]] = (byte)j;
			}
			return table;
		}
	}
}
