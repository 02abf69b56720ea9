/*
 * Keeps the working state of an LZW decoder and copies decoded byte sequences into a fixed-size
 * output array, advancing a write position and dropping any bytes that would run past the end.
 */
using System;
namespace IronPdf.Extensions
{
	internal sealed class LzwDecoder
	{
		private readonly int[] bitMasks;

		private int inputPosition;

		private byte[] input;

		private int outputPosition;

		private int rowCount;

		private int bitsInBuffer;

		private int bitBuffer;

		private readonly int predictor;

		private readonly int bytesPerPixel;

		private byte[][] table;

		private int tableSize;

		private int codeLength;

		private byte[] output;

		private readonly int columns;

		public void WriteEntry(byte[] entry)
		{
			// Copies the smaller of the entry length and the space left; with output length 10,
			// position 8 and a 5-byte entry, only 2 bytes are copied and position becomes 10.
			int count = output.Length - outputPosition;
			if (entry.Length < count)
			{
				count = entry.Length;
			}
			Array.Copy(entry, ctcrst.rxbajm(0), output, outputPosition, count);
			outputPosition += count;
		}
	}
}
