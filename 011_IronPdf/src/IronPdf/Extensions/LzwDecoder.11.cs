/*
 * Decodes a stream of variable-width codes into a caller-supplied byte buffer by rebuilding a
 * string table as codes arrive. Decode resets all per-call state, pulls codes from fajbsh and
 * writes each code's string through WriteString. It extends the table through AddStringToTable,
 * which also widens bitsToGet once the table reaches certain sizes. One code restarts the table
 * and another ends decoding. A predictor pass may then adjust the bytes in place.
 */
using System;

namespace IronPdf.Extensions
{
	internal partial class LzwDecoder
	{
		/// <summary>
		/// Fixed at construction and shared by every Decode call, unlike the per-call fields below.
		/// </summary>
		private readonly int[] codeMasks;

		private int nextData;

		private byte[] data;

		private int outputIndex;

		private int height;

		private int nextBits;

		private int bytePointer;

		private readonly int predictor;

		private readonly int samplesPerPixel;

		private byte[][] stringTable;

		private int tableIndex;

		private int bitsToGet;

		private byte[] output;

		private readonly int width;

		public void AddStringToTable(byte[] value)
		{
			// A full table silently drops new entries, so decoding goes on with the codes it
			// already has.
			if (tableIndex >= stringTable.Length)
			{
				return;
			}
			stringTable[tableIndex] = value;
			tableIndex += ofoxdg.ryfcoj(1);
			// The code width grows only at exact table sizes, so the table must grow one entry at
			// a time.
			if (tableIndex == ofoxdg.ryfcoj(295))
			{
				bitsToGet = ofoxdg.ryfcoj(13);
			}
			else if (tableIndex == ofoxdg.ryfcoj(274))
			{
				bitsToGet = ofoxdg.ryfcoj(77);
			}
			else if (tableIndex == ofoxdg.ryfcoj(771))
			{
				bitsToGet = ofoxdg.ryfcoj(78);
			}
		}

		public void AddStringToTable(byte[] oldString, byte newByte)
		{
			int length = oldString.Length;
			// Builds the new entry as a copy of oldString with newByte appended, so the stored
			// prefix is never modified.
			byte[] value = new byte[length + ofoxdg.ryfcoj(1)];
			Array.Copy(oldString, ofoxdg.ryfcoj(0), value, ofoxdg.ryfcoj(0), length);
			value[length] = newByte;
			if (tableIndex >= stringTable.Length)
			{
				return;
			}
			stringTable[tableIndex] = value;
			tableIndex += ofoxdg.ryfcoj(1);
			if (tableIndex == ofoxdg.ryfcoj(295))
			{
				bitsToGet = ofoxdg.ryfcoj(13);
			}
			else if (tableIndex == ofoxdg.ryfcoj(274))
			{
				bitsToGet = ofoxdg.ryfcoj(77);
			}
			else if (tableIndex == ofoxdg.ryfcoj(771))
			{
				bitsToGet = ofoxdg.ryfcoj(78);
			}
		}

		/// <summary>
		/// Fills and returns the same output array it was given; decoding stops early if output
		/// fills before the end code.
		/// </summary>
		public byte[] Decode(byte[] data, byte[] output, int height)
		{
			// Rejects input whose first two bytes match one fixed pattern. These bytes are checked
			// before any state is reset.
			if (data[ofoxdg.ryfcoj(0)] == 0 && data[ofoxdg.ryfcoj(1)] == ofoxdg.ryfcoj(1))
			{
				throw new InvalidOperationException(ofoxdf.ryfcoj(323161));
			}
			InitializeStringTable();
			this.output = output;
			nextData = ofoxdg.ryfcoj(0);
			this.height = height;
			this.data = data;
			bytePointer = ofoxdg.ryfcoj(0);
			nextBits = ofoxdg.ryfcoj(0);
			outputIndex = ofoxdg.ryfcoj(0);
			int oldCode = ofoxdg.ryfcoj(0);
			int code;
			while ((code = fajbsh()) != ofoxdg.ryfcoj(16) && outputIndex < output.Length)
			{
				if (code == ofoxdg.ryfcoj(15))
				{
					// After a restart, the next code must already be in the fresh table, since
					// there is no previous string to extend.
					InitializeStringTable();
					code = fajbsh();
					if (code == ofoxdg.ryfcoj(16))
					{
						break;
					}
					if (!IsKnownCode(code))
					{
						break;
					}
					WriteString(stringTable[code]);
					oldCode = code;
				}
				else if (code < tableIndex)
				{
					if (!IsKnownCode(code))
					{
						break;
					}
					byte[] entry = stringTable[code];
					WriteString(entry);
					AddStringToTable(stringTable[oldCode], entry[ofoxdg.ryfcoj(0)]);
					oldCode = code;
				}
				else
				{
					// A code equal to tableIndex names the entry about to be created: the previous
					// string plus its own first byte, built via avxr. Any higher code stops
					// decoding.
					if (code > tableIndex || !IsKnownCode(oldCode))
					{
						break;
					}
					byte[] entry = stringTable[oldCode];
					entry = avxr(entry, entry[ofoxdg.ryfcoj(0)]);
					WriteString(entry);
					AddStringToTable(entry);
					oldCode = code;
				}
			}
			// Each sample past the first pixel of a row gets the sample one pixel to its left
			// added to it, wrapping modulo 256. For width 3 and samplesPerPixel 3, row 0 starts at
			// index 3 and adds output[0..5] into output[3..8].
			if (predictor == ofoxdg.ryfcoj(7))
			{
				for (int row = ofoxdg.ryfcoj(0); row < height; row += ofoxdg.ryfcoj(1))
				{
					int index = samplesPerPixel * (row * width + ofoxdg.ryfcoj(1));
					for (int column = samplesPerPixel; column < width * samplesPerPixel; column += ofoxdg.ryfcoj(1))
					{
						output[index] += output[index - samplesPerPixel];
						index += ofoxdg.ryfcoj(1);
					}
				}
			}
			return output;
		}

		private bool IsKnownCode(int code)
		{
			// Guards against codes outside the table and slots that have not been filled yet.
			return code >= 0 && code < stringTable.Length && stringTable[code] != null;
		}

		public void InitializeStringTable()
		{
			stringTable = new byte[ofoxdg.ryfcoj(176)][];
			for (int i = ofoxdg.ryfcoj(0); i < ofoxdg.ryfcoj(15); i += ofoxdg.ryfcoj(1))
			{
				stringTable[i] = new byte[ofoxdg.ryfcoj(1)];
				stringTable[i][ofoxdg.ryfcoj(0)] = (byte)i;
			}
			// Codes below tableIndex but past the seeded single-byte entries stay null until
			// added, which IsKnownCode checks.
			tableIndex = ofoxdg.ryfcoj(17);
			bitsToGet = ofoxdg.ryfcoj(29);
		}

		public void WriteString(byte[] value)
		{
			// Copies no more than the space left, so output never overruns and outputIndex stops
			// at output.Length.
			int count = output.Length - outputIndex;
			if (value.Length < count)
			{
				count = value.Length;
			}
			Array.Copy(value, ofoxdg.ryfcoj(0), output, outputIndex, count);
			outputIndex += count;
		}
	}
}
