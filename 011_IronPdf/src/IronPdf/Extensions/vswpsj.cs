/*
 * Decodes a dictionary-based (LZW-style) compressed byte stream into its original bytes. kdrdnu
 * resets the bit reader and string table, then pulls variable-width codes from NextCode until the
 * end code appears. Each known code writes its table entry and adds a new entry to the table via
 * AddString. AddString widens the code size as the table grows. All decoding state lives in
 * instance fields, so one instance cannot decode two streams at once.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class vswpsj : vswpsg
	{
		/// <summary>
		/// Masks indexed by code width minus a fixed offset, so NextCode keeps only the low
		/// bitsToRead bits of the buffer.
		/// </summary>
		private readonly int[] andTable;

		private int bytePointer;

		private byte[] data;

		private int nextBits;

		/// <summary>
		/// Bit buffer holding unread input bits; nextBits counts how many are valid.
		/// </summary>
		private int nextData;

		private byte[][] stringTable;

		private int tableIndex;

		private int bitsToRead;

		/// <summary>
		/// Appends prefix plus suffix as a new entry; once the table is full, new strings are
		/// silently dropped. At set table sizes the code width changes.
		/// </summary>
		private void AddString(byte[] prefix, byte suffix)
		{
			if (tableIndex >= stringTable.Length)
			{
				return;
			}
			int length = prefix.Length;
			byte[] entry = new byte[length + vswqqf.ymnhmm(1)];
			Array.Copy(prefix, vswqqf.ymnhmm(0), entry, vswqqf.ymnhmm(0), length);
			entry[length] = suffix;
			stringTable[tableIndex++] = entry;
			if (tableIndex == vswqqf.ymnhmm(2631))
			{
				bitsToRead = vswqqf.ymnhmm(17);
			}
			else if (tableIndex == vswqqf.ymnhmm(279))
			{
				bitsToRead = vswqqf.ymnhmm(4);
			}
			else if (tableIndex == vswqqf.ymnhmm(313))
			{
				bitsToRead = vswqqf.ymnhmm(73);
			}
		}

		/// <summary>
		/// Seeds single-byte entries, then starts tableIndex past the reserved control codes.
		/// </summary>
		private void InitializeStringTable()
		{
			stringTable = new byte[vswqqf.ymnhmm(1693)][];
			for (int i = vswqqf.ymnhmm(0); i < vswqqf.ymnhmm(19); i += vswqqf.ymnhmm(1))
			{
				stringTable[i] = new byte[vswqqf.ymnhmm(1)];
				stringTable[i][vswqqf.ymnhmm(0)] = (byte)i;
			}
			tableIndex = vswqqf.ymnhmm(21);
			bitsToRead = vswqqf.ymnhmm(34);
		}

		/// <summary>
		/// Reads one or two bytes until enough bits are buffered, then takes the top bitsToRead
		/// bits. Reading past the data end is caught and yields the end code, ending the decode
		/// loop.
		/// </summary>
		private int NextCode
		{
			get
			{
				int result;
				try
				{
					nextData = nextData << vswqqf.ymnhmm(8) | data[bytePointer++] & vswqqf.ymnhmm(28);
					nextBits += vswqqf.ymnhmm(8);
					if (nextBits < bitsToRead)
					{
						nextData = nextData << vswqqf.ymnhmm(8) | data[bytePointer++] & vswqqf.ymnhmm(28);
						nextBits += vswqqf.ymnhmm(8);
					}
					int code = nextData >> (nextBits - bitsToRead & vswqqf.ymnhmm(89)) & andTable[bitsToRead - vswqqf.ymnhmm(34)];
					nextBits -= bitsToRead;
					result = code;
				}
				catch
				{
					result = vswqqf.ymnhmm(20);
				}
				return result;
			}
		}

		public override byte[] kdrdnu(byte[] bidi, vswpsf bidj)
		{
			int oldCode = 0;
			if (bidi[vswqqf.ymnhmm(0)] == 0 && bidi[vswqqf.ymnhmm(1)] == vswqqf.ymnhmm(1))
			{
				throw new Exception("illegal start size");
			}
			MemoryStream output = new MemoryStream();
			InitializeStringTable();
			data = bidi;
			bytePointer = vswqqf.ymnhmm(0);
			nextData = vswqqf.ymnhmm(0);
			nextBits = vswqqf.ymnhmm(0);
			oldCode = vswqqf.ymnhmm(0);
			int code;
			while ((code = NextCode) != vswqqf.ymnhmm(20))
			{
				// The reset code rebuilds the table; the first code after it is written without
				// adding an entry, since there is no previous string.
				if (code == vswqqf.ymnhmm(19))
				{
					InitializeStringTable();
					code = NextCode;
					if (code == vswqqf.ymnhmm(20))
					{
						break;
					}
					if (code >= tableIndex || stringTable[code] == null)
					{
						break;
					}
					output.Write(stringTable[code], vswqqf.ymnhmm(0), stringTable[code].Length);
					oldCode = code;
				}
				else if (code < tableIndex)
				{
					// A known code outputs its string and adds the previous string plus this
					// string's first byte.
					byte[] entry = stringTable[code];
					output.Write(entry, vswqqf.ymnhmm(0), entry.Length);
					AddString(stringTable[oldCode], entry[vswqqf.ymnhmm(0)]);
					oldCode = code;
				}
				else
				{
					// A code equal to tableIndex names the entry about to be built: the previous
					// string plus its own first byte. Larger codes stop decoding.
					if (code > tableIndex)
					{
						break;
					}
					byte[] entry = stringTable[oldCode];
					output.Write(entry, vswqqf.ymnhmm(0), entry.Length);
					output.WriteByte(entry[vswqqf.ymnhmm(0)]);
					AddString(entry, entry[vswqqf.ymnhmm(0)]);
					oldCode = code;
				}
			}
			if (output.Length >= vswqqf.ymnhmm(0))
			{
				// Trimming capacity makes GetBuffer return only the written bytes.
				output.Capacity = (int)output.Length;
				return output.GetBuffer();
			}
			return null;
		}
	}
}
