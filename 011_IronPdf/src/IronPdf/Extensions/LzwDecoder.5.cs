/*
 * Decodes an LZW-style stream into a caller-supplied buffer. Decode resets the shared state, then
 * pulls variable-width codes through NextCode, turns them into byte strings from a table, and
 * copies those into the buffer with WriteOutput. AddEntry grows the table and changes the code
 * width once the table reaches set sizes. Decode must run first, because NextCode and WriteOutput
 * use the input, output and bit-buffer fields it sets. When the predictor matches, a differencing
 * pass is undone in place after decoding.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed partial class LzwDecoder
	{
		private readonly int[] bitMasks;
		private int inputPosition;
		private byte[] input;
		private int outputPosition;
		private int rowCount;
		private int bitsInBuffer;
		private int bitBuffer;
		private readonly int predictor;
		private readonly int colors;
		private byte[][] table;
		private int tableIndex;
		private int codeLength;
		private byte[] output;
		private readonly int columns;

		public void AddEntry(byte[] entry)
		{
			// The entry goes into the next free slot. Hitting one of the listed table sizes
			// changes codeLength, so later codes are read at the new width.
			int index = tableIndex;
			tableIndex = index + oqlkwl.mkhgyn(1);
			table[index] = entry;
			if (tableIndex == oqlkwl.mkhgyn(295))
			{
				codeLength = oqlkwl.mkhgyn(14);
			}
			else if (tableIndex == oqlkwl.mkhgyn(274))
			{
				codeLength = oqlkwl.mkhgyn(74);
			}
			else if (tableIndex == oqlkwl.mkhgyn(771))
			{
				codeLength = oqlkwl.mkhgyn(75);
			}
		}

		public byte[] AppendByte(byte[] data, byte value)
		{
			// A new array is returned and the source is left unchanged, so table entries that
			// share it stay intact.
			int length = data.Length;
			byte[] result = new byte[length + oqlkwl.mkhgyn(1)];
			System.Array.Copy(data, oqlkwl.mkhgyn(0), result, oqlkwl.mkhgyn(0), length);
			result[length] = value;
			return result;
		}

		public byte[] Decode(byte[] data, byte[] result, int rows)
		{
			if (data.Length > oqlkwl.mkhgyn(1) && data[oqlkwl.mkhgyn(0)] == 0 && data[oqlkwl.mkhgyn(1)] == oqlkwl.mkhgyn(1))
			{
				// This input pattern is rejected before any decoder state is touched.
				throw new InvalidOperationException(oqlkwk.mkhgyn(318769));
			}
			InitializeTable();
			input = data;
			output = result;
			inputPosition = oqlkwl.mkhgyn(0);
			outputPosition = oqlkwl.mkhgyn(0);
			rowCount = rows;
			bitBuffer = oqlkwl.mkhgyn(0);
			bitsInBuffer = oqlkwl.mkhgyn(0);
			int previous = oqlkwl.mkhgyn(0);
			int code;
			// The loop ends on the terminating code, which NextCode also returns once input runs
			// out, or when the output buffer is full.
			while ((code = NextCode()) != oqlkwl.mkhgyn(17) && outputPosition < result.Length)
			{
				if (code == oqlkwl.mkhgyn(16))
				{
					// After a reset, the next code must already be in the fresh table. It is
					// written without adding an entry, because there is no earlier string to
					// extend.
					InitializeTable();
					code = NextCode();
					if (code == oqlkwl.mkhgyn(17) || code >= tableIndex)
					{
						break;
					}
					WriteOutput(table[code]);
					previous = code;
				}
				else if (code < tableIndex)
				{
					byte[] entry = table[code];
					WriteOutput(entry);
					if (tableIndex < table.Length)
					{
						hciieo(table[previous], entry[oqlkwl.mkhgyn(0)]);
					}
					previous = code;
				}
				else if (code == tableIndex)
				{
					// A code equal to the next free index names the entry still being built. That
					// entry is the previous string plus its own first byte.
					byte[] entry = table[previous];
					entry = AppendByte(entry, entry[oqlkwl.mkhgyn(0)]);
					WriteOutput(entry);
					if (tableIndex < table.Length)
					{
						AddEntry(entry);
					}
					previous = code;
				}
				else
				{
					// A code beyond the next free index cannot be resolved, so decoding stops with
					// partial output.
					break;
				}
			}
			if (predictor == oqlkwl.mkhgyn(2))
			{
				for (int row = oqlkwl.mkhgyn(0); row < rows; row += oqlkwl.mkhgyn(1))
				{
					// Each row holds colors * columns bytes. Position starts at the second pixel,
					// and each byte gets the byte one pixel earlier added to it, with wrapping
					// byte arithmetic.
					int position = colors * (row * columns + oqlkwl.mkhgyn(1));
					for (int column = colors; column < columns * colors && position >= colors && position < result.Length; column += oqlkwl.mkhgyn(1))
					{
						result[position] += result[position - colors];
						position += oqlkwl.mkhgyn(1);
					}
				}
			}
			return result;
		}

		public int NextCode()
		{
			int code;
			try
			{
				int index = inputPosition;
				inputPosition = index + oqlkwl.mkhgyn(1);
				// A second input byte is pulled only when the buffer still holds fewer bits than
				// codeLength. The code is then taken from the top buffered bits.
				bitBuffer = (bitBuffer << oqlkwl.mkhgyn(4)) | (input[index] & oqlkwl.mkhgyn(25));
				bitsInBuffer += oqlkwl.mkhgyn(4);
				if (bitsInBuffer < codeLength)
				{
					index = inputPosition;
					inputPosition = index + oqlkwl.mkhgyn(1);
					bitBuffer = (bitBuffer << oqlkwl.mkhgyn(4)) | (input[index] & oqlkwl.mkhgyn(25));
					bitsInBuffer += oqlkwl.mkhgyn(4);
				}
				code = (bitBuffer >> ((bitsInBuffer - codeLength) & oqlkwl.mkhgyn(91))) & bitMasks[codeLength - oqlkwl.mkhgyn(31)];
				bitsInBuffer -= codeLength;
			}
			catch (IndexOutOfRangeException)
			{
				code = oqlkwl.mkhgyn(17);
			}
			return code;
		}

		public void InitializeTable()
		{
			table = new byte[oqlkwl.mkhgyn(176)][];
			for (int i = oqlkwl.mkhgyn(0); i < oqlkwl.mkhgyn(16); i += oqlkwl.mkhgyn(1))
			{
				table[i] = new byte[oqlkwl.mkhgyn(1)];
				table[i][oqlkwl.mkhgyn(0)] = (byte)i;
			}
			tableIndex = oqlkwl.mkhgyn(18);
			codeLength = oqlkwl.mkhgyn(31);
		}

		public void WriteOutput(byte[] data)
		{
			// Only as much as fits in the remaining output is copied, so an over-long entry is cut
			// short instead of overflowing.
			int length = output.Length - outputPosition;
			if (data.Length < length)
			{
				length = data.Length;
			}
			System.Array.Copy(data, oqlkwl.mkhgyn(0), output, outputPosition, length);
			outputPosition += length;
		}
	}
}
