/*
 * Decodes a variable-width code stream into a caller-supplied byte buffer using a table of byte
 * strings. edcixl resets the table through edcixn, then pulls codes with edcixm, writes each
 * code's string with edcixo and grows the table through edcixi until an end code, input exhaustion
 * or a full buffer. The bit buffer, read position, table and code width are instance state that
 * edcixl resets, so a decode cannot be resumed partway. When the predictor field matches a fixed
 * value, each row is then undone as a horizontal difference.
 */
using System;

namespace IronPdf.Extensions
{
	sealed partial class wxezmp
	{
		private readonly int[] codeMasks;
		private int bytePointer;
		private byte[] compressedData;
		private int outputIndex;
		private int rowCount;
		private int bitCount;
		private int bitBuffer;
		private readonly int predictor;
		private readonly int samplesPerPixel;
		private byte[][] stringTable;
		private int tableIndex;
		private int codeLength;
		private byte[] outputData;
		private readonly int width;

		/// <summary>
		/// Appends an entry at the next free slot and widens codeLength when the count reaches one
		/// of three fixed thresholds, so the next code read is wider.
		/// </summary>
		public void edcixi(byte[] entry)
		{
			int index = tableIndex;
			tableIndex = index + wxfbbf.ohecwr(1);
			stringTable[index] = entry;

			if (tableIndex == wxfbbf.ohecwr(2342))
			{
				codeLength = wxfbbf.ohecwr(17);
			}
			else if (tableIndex == wxfbbf.ohecwr(229))
			{
				codeLength = wxfbbf.ohecwr(4);
			}
			else if (tableIndex == wxfbbf.ohecwr(234))
			{
				codeLength = wxfbbf.ohecwr(73);
			}
		}

		public byte[] edcixl(byte[] compressed, byte[] output, int rows)
		{
			// Input starting with a zero byte followed by a fixed second value is rejected before
			// any state is touched.
			if (compressed[wxfbbf.ohecwr(0)] == 0 && compressed[wxfbbf.ohecwr(1)] == wxfbbf.ohecwr(1))
			{
				throw new InvalidOperationException(wxfbbi.ohecxb("", 62758));
			}

			edcixn();

			compressedData = compressed;
			rowCount = rows;
			outputData = output;
			bytePointer = wxfbbf.ohecwr(0);
			outputIndex = wxfbbf.ohecwr(0);
			bitBuffer = wxfbbf.ohecwr(0);
			bitCount = wxfbbf.ohecwr(0);
			int mode = wxfbbf.ohecwr(0);

			int type;
			byte[] currentLine;
			// Decoding ends on the end code, when edcixm runs out of input, or once the output
			// buffer is full.
			while ((type = edcixm()) != wxfbbf.ohecwr(20) && outputIndex < output.Length)
			{
				// This code resets the table; the code right after it is emitted directly and
				// starts a new chain, with nothing added to the table.
				if (type == wxfbbf.ohecwr(19))
				{
					edcixn();
					type = edcixm();
					if (type == wxfbbf.ohecwr(20))
					{
						break;
					}
					edcixo(stringTable[type]);
					mode = type;
				}
				else if (type < tableIndex)
				{
					currentLine = stringTable[type];
					edcixo(currentLine);
					edcixj(stringTable[mode], currentLine[wxfbbf.ohecwr(0)]);
					mode = type;
				}
				else
				{
					currentLine = stringTable[mode];
					currentLine = edcixk(currentLine, currentLine[wxfbbf.ohecwr(0)]);
					edcixo(currentLine);
					edcixi(currentLine);
					mode = type;
				}
			}

			if (predictor == wxfbbf.ohecwr(6))
			{
				// Adds each sample to the matching sample one pixel left, from the second pixel of
				// every row; byte addition wraps modulo 256.
				for (int i = wxfbbf.ohecwr(0); i < rows; i += wxfbbf.ohecwr(1))
				{
					int offset = samplesPerPixel * (i * width + wxfbbf.ohecwr(1));
					for (int start = samplesPerPixel; start < width * samplesPerPixel; start += wxfbbf.ohecwr(1))
					{
						output[offset] += output[offset - samplesPerPixel];
						offset += wxfbbf.ohecwr(1);
					}
				}
			}
			return output;
		}

		/// <summary>
		/// Shifts in one input byte, plus a second if the buffer still holds fewer than codeLength
		/// bits, then takes the top codeLength bits and keeps the rest for the next call.
		/// </summary>
		public int edcixm()
		{
			int result;
			try
			{
				int index = bytePointer;
				bytePointer = index + wxfbbf.ohecwr(1);
				bitBuffer = (bitBuffer << wxfbbf.ohecwr(8)) | compressedData[index] & wxfbbf.ohecwr(28);
				bitCount += wxfbbf.ohecwr(8);

				if (bitCount < codeLength)
				{
					index = bytePointer;
					bytePointer = index + wxfbbf.ohecwr(1);
					bitBuffer = (bitBuffer << wxfbbf.ohecwr(8)) | compressedData[index] & wxfbbf.ohecwr(28);
					bitCount += wxfbbf.ohecwr(8);
				}

				int result2 = (bitBuffer >> ((bitCount - codeLength) & wxfbbf.ohecwr(89))) & codeMasks[codeLength - wxfbbf.ohecwr(34)];
				bitCount -= codeLength;
				result = result2;
			}
			catch (IndexOutOfRangeException)
			{
				result = wxfbbf.ohecwr(20);
			}
			return result;
		}

		/// <summary>
		/// Rebuilds the table with one single-byte entry per initial code and restores the starting
		/// free slot and code width.
		/// </summary>
		public void edcixn()
		{
			stringTable = new byte[wxfbbf.ohecwr(211)][];

			for (int i = wxfbbf.ohecwr(0); i < wxfbbf.ohecwr(19); i += wxfbbf.ohecwr(1))
			{
				stringTable[i] = new byte[wxfbbf.ohecwr(1)];
				stringTable[i][wxfbbf.ohecwr(0)] = (byte)i;
			}

			tableIndex = wxfbbf.ohecwr(21);
			codeLength = wxfbbf.ohecwr(34);
		}

		/// <summary>
		/// Copies as much of the string as fits in the remaining output; the excess is dropped, so
		/// outputIndex never passes the buffer length.
		/// </summary>
		public void edcixo(byte[] bytes)
		{
			int num = outputData.Length - outputIndex;
			if (bytes.Length < num)
			{
				num = bytes.Length;
			}
			Array.Copy(bytes, wxfbbf.ohecwr(0), outputData, outputIndex, num);
			outputIndex += num;
		}
	}
}
