/*
 * Decodes a dictionary-coded byte stream into a buffer the caller supplies. qlokxc resets the
 * table through qlokxe and reads codes with qlokxd. It writes their entries with qlokxf until it
 * meets the end code, an out-of-range code or a full buffer. A clear code resets the table. A
 * known code is emitted and passed with the previous entry to qlokxa. A code equal to nextCode is
 * built from the previous entry plus its own first byte. If predictor matches, each row is then
 * summed sample by sample.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed partial class tmlabt
	{
		private readonly int[] bitMasks;
		private int inputPosition;
		private byte[] input;
		private int outputPosition;
		private int rowCount;
		private int bitCount;
		private int bitBuffer;
		private readonly int predictor;
		private readonly int samplesPerPixel;
		private byte[][] codeTable;
		private int nextCode;
		private int codeLength;
		private byte[] output;
		private readonly int width;

		/// <summary>
		/// Returns a copy of prefix with suffix placed right after it, used for a code that is not
		/// yet in the table.
		/// </summary>
		public byte[] qlokxb(byte[] prefix, byte suffix)
		{
			int length = prefix.Length;
			byte[] result = new byte[length + tmless.cilcdv(2)];
			Array.Copy(prefix, tmless.cilcdv(0), result, tmless.cilcdv(0), length);
			result[length] = suffix;
			return result;
		}

		public byte[] qlokxc(byte[] data, byte[] decoded, int rows)
		{
			// Input whose first checked bytes match this pattern is rejected before any decoder
			// state changes.
			if (data[tmless.cilcdv(0)] == 0 && data[tmless.cilcdv(2)] == tmless.cilcdv(2))
			{
				throw new InvalidOperationException(tmlesr.cilcds(525360));
			}
			qlokxe();
			inputPosition = tmless.cilcdv(0);
			input = data;
			rowCount = rows;
			output = decoded;
			outputPosition = tmless.cilcdv(0);
			int previousCode = tmless.cilcdv(0);
			bitCount = tmless.cilcdv(0);
			bitBuffer = tmless.cilcdv(0);
			int code;
			while ((code = qlokxd()) != tmless.cilcdv(19) && outputPosition < decoded.Length)
			{
				if (code == tmless.cilcdv(18))
				{
					qlokxe();
					code = qlokxd();
					// After a reset, the first code must already be in the fresh table, or
					// decoding stops.
					if (code == tmless.cilcdv(19) || code >= nextCode)
					{
						break;
					}
					qlokxf(codeTable[code]);
					previousCode = code;
				}
				else if (code < nextCode)
				{
					byte[] entry = codeTable[code];
					qlokxf(entry);
					qlokxa(codeTable[previousCode], entry[tmless.cilcdv(0)]);
					previousCode = code;
				}
				else if (code > nextCode)
				{
					break;
				}
				else
				{
					// The code is not yet in the table, so its entry is the previous entry plus
					// that entry's first byte.
					byte[] entry = codeTable[previousCode];
					entry = qlokxb(entry, entry[tmless.cilcdv(0)]);
					qlokwz(entry);
					qlokxf(entry);
					previousCode = code;
				}
			}
			if (predictor == tmless.cilcdv(4))
			{
				for (int row = tmless.cilcdv(0); row < rows; row += tmless.cilcdv(2))
				{
					// The column starts at samplesPerPixel, which skips each row's first pixel
					// because it has nothing to its left.
					int index = samplesPerPixel * (row * width + tmless.cilcdv(2));
					for (int column = samplesPerPixel; column < width * samplesPerPixel; column += tmless.cilcdv(2))
					{
						// The byte addition wraps, so each sample becomes a running sum of the
						// sample one pixel earlier.
						decoded[index] += decoded[index - samplesPerPixel];
						index += tmless.cilcdv(2);
					}
				}
			}
			return decoded;
		}
	}
}
