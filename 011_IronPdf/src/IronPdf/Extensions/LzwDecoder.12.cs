/*
 * Decodes an LZW-coded byte array into a caller-supplied output buffer, then may undo horizontal
 * differencing row by row. Decode resets shared state (the code table, the input bit buffer and
 * the output position) and pulls variable-width codes from GetNextCode, expanding each one through
 * the string table. WriteString appends to the output. AddStringToTable grows the table and
 * changes the code width at set table sizes. InitializeStringTable must run before any code is
 * read, because GetNextCode depends on the bitsToRead value it sets.
 */
using System;

namespace IronPdf.Extensions
{
	internal class LzwDecoder
	{
		public byte[] Decode(byte[] data, byte[] uncompData, int height)
		{
			// Rejects input whose first two bytes match a fixed pattern, before any state is
			// touched.
			if (data[lvmxrj.dykfqh(0)] == 0 && data[lvmxrj.dykfqh(1)] == lvmxrj.dykfqh(1))
			{
				throw new InvalidOperationException(lvmxri.dykfqh(287391));
			}
			this.InitializeStringTable();
			this.data = data;
			this.height = height;
			this.uncompData = uncompData;
			this.bytePointer = lvmxrj.dykfqh(0);
			this.nextData = lvmxrj.dykfqh(0);
			this.nextBits = lvmxrj.dykfqh(0);
			this.dstIndex = lvmxrj.dykfqh(0);
			int oldCode = lvmxrj.dykfqh(0);
			int code;
			// Decoding ends on the sentinel code, which GetNextCode also returns once the input
			// runs out, or when the output buffer is full.
			while ((code = this.GetNextCode()) != lvmxrj.dykfqh(16) && this.dstIndex < uncompData.Length)
			{
				// A reset code restores the single-byte table. The code after it is written with
				// nothing added, since there is no previous string to extend.
				if (code == lvmxrj.dykfqh(15))
				{
					this.InitializeStringTable();
					code = this.GetNextCode();
					if (code == lvmxrj.dykfqh(16) || code >= this.tableIndex || this.stringTable[code] == null)
					{
						break;
					}
					this.WriteString(this.stringTable[code]);
					oldCode = code;
				}
				else if (code < this.tableIndex)
				{
					// For a known code, its string is emitted and the previous string extended by
					// this string's first byte is added to the table.
					byte[] str = this.stringTable[code];
					this.WriteString(str);
					this.AddStringToTable(this.stringTable[oldCode], str[lvmxrj.dykfqh(0)]);
					oldCode = code;
				}
				else
				{
					// Only a code equal to the next free slot can arrive before its entry exists;
					// any larger code ends decoding.
					if (code > this.tableIndex)
					{
						break;
					}
					// The missing entry must be the previous string plus its own first byte, so it
					// is built, written and stored.
					byte[] str = this.stringTable[oldCode];
					str = this.ComposeString(str, str[lvmxrj.dykfqh(0)]);
					this.WriteString(str);
					this.AddStringToTable(str);
					oldCode = code;
				}
			}
			if (this.predictor == lvmxrj.dykfqh(7))
			{
				int row = lvmxrj.dykfqh(0);
				while (row < height)
				{
					// Starts at each row's second pixel. With 3 samples per pixel and width 4, row
					// 1 starts at 3*(1*4+1)=15 and adds bytes 12..20 into bytes 15..23. Byte
					// addition wraps modulo 256.
					int count = this.samplesPerPixel * (row * this.width + lvmxrj.dykfqh(1));
					for (int column = this.samplesPerPixel; column < this.width * this.samplesPerPixel && count < uncompData.Length; column += lvmxrj.dykfqh(1))
					{
						uncompData[count] += uncompData[count - this.samplesPerPixel];
						count += lvmxrj.dykfqh(1);
					}
					row += lvmxrj.dykfqh(1);
				}
			}
			return uncompData;
		}

		public void InitializeStringTable()
		{
			this.stringTable = new byte[lvmxrj.dykfqh(177)][];
			for (int i = lvmxrj.dykfqh(0); i < lvmxrj.dykfqh(15); i += lvmxrj.dykfqh(1))
			{
				this.stringTable[i] = new byte[lvmxrj.dykfqh(1)];
				this.stringTable[i][lvmxrj.dykfqh(0)] = (byte)i;
			}
			// The code width is reset along with the table, so codes read after a reset use the
			// starting width.
			this.bitsToRead = lvmxrj.dykfqh(29);
			this.tableIndex = lvmxrj.dykfqh(17);
		}

		public void WriteString(byte[] str)
		{
			// Copies at most the space left. With an output of length 10, dstIndex 8 and a 5-byte
			// string, it copies 2 bytes, and the full buffer ends the Decode loop.
			int length = this.uncompData.Length - this.dstIndex;
			if (str.Length < length)
			{
				length = str.Length;
			}
			Array.Copy(str, lvmxrj.dykfqh(0), this.uncompData, this.dstIndex, length);
			this.dstIndex += length;
		}

		public void AddStringToTable(byte[] oldString, byte newString)
		{
			// Once the table is full, no more entries are added, but decoding goes on with the
			// existing ones.
			if (this.tableIndex >= this.stringTable.Length)
			{
				return;
			}
			int length = oldString.Length;
			byte[] str = new byte[length + lvmxrj.dykfqh(1)];
			Array.Copy(oldString, lvmxrj.dykfqh(0), str, lvmxrj.dykfqh(0), length);
			str[length] = newString;
			this.stringTable[this.tableIndex++] = str;
			// At set table sizes the code width changes, so later codes can address the newer
			// entries.
			if (this.tableIndex == lvmxrj.dykfqh(295))
			{
				this.bitsToRead = lvmxrj.dykfqh(13);
			}
			else if (this.tableIndex == lvmxrj.dykfqh(274))
			{
				this.bitsToRead = lvmxrj.dykfqh(78);
			}
			else if (this.tableIndex == lvmxrj.dykfqh(771))
			{
				this.bitsToRead = lvmxrj.dykfqh(79);
			}
		}

		public void AddStringToTable(byte[] str)
		{
			if (this.tableIndex >= this.stringTable.Length)
			{
				return;
			}
			this.stringTable[this.tableIndex++] = str;
			if (this.tableIndex == lvmxrj.dykfqh(295))
			{
				this.bitsToRead = lvmxrj.dykfqh(13);
			}
			else if (this.tableIndex == lvmxrj.dykfqh(274))
			{
				this.bitsToRead = lvmxrj.dykfqh(78);
			}
			else if (this.tableIndex == lvmxrj.dykfqh(771))
			{
				this.bitsToRead = lvmxrj.dykfqh(79);
			}
		}

		public byte[] ComposeString(byte[] oldString, byte newString)
		{
			int length = oldString.Length;
			byte[] str = new byte[length + lvmxrj.dykfqh(1)];
			Array.Copy(oldString, lvmxrj.dykfqh(0), str, lvmxrj.dykfqh(0), length);
			str[length] = newString;
			return str;
		}

		public int GetNextCode()
		{
			int code;
			try
			{
				// Each input byte is shifted in below the buffered bits. A second byte is read
				// only when the first is not enough for a full code.
				this.nextData = this.nextData << lvmxrj.dykfqh(2) | this.data[this.bytePointer++] & lvmxrj.dykfqh(25);
				this.nextBits += lvmxrj.dykfqh(2);
				if (this.nextBits < this.bitsToRead)
				{
					this.nextData = this.nextData << lvmxrj.dykfqh(2) | this.data[this.bytePointer++] & lvmxrj.dykfqh(25);
					this.nextBits += lvmxrj.dykfqh(2);
				}
				// Takes the oldest bitsToRead buffered bits, masked by the andTable entry for the
				// current width. The remaining bits stay buffered for the next call.
				code = this.nextData >> (this.nextBits - this.bitsToRead & lvmxrj.dykfqh(93)) & this.andTable[this.bitsToRead - lvmxrj.dykfqh(29)];
				this.nextBits -= this.bitsToRead;
			}
			catch (IndexOutOfRangeException)
			{
				// Reading past the end of data becomes the sentinel code, so Decode stops instead
				// of throwing.
				code = lvmxrj.dykfqh(16);
			}
			return code;
		}

		/// <summary>
		/// Indexed by code, each entry is the byte string that code expands to.
		/// </summary>
		private byte[][] stringTable;

		private byte[] data;

		private byte[] uncompData;

		private int tableIndex;

		private int bitsToRead;

		private int bytePointer;

		private int dstIndex;

		private readonly int width;

		private int height;

		private readonly int predictor;

		private readonly int samplesPerPixel;

		/// <summary>
		/// Holds input bits read but not yet returned as codes; nextBits counts how many of its low
		/// bits are valid.
		/// </summary>
		private int nextData;

		private int nextBits;

		private readonly int[] andTable;
	}
}
