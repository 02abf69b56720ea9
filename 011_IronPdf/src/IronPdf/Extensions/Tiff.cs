/*
 * Part of the Tiff class that holds a node type for a singly linked list of codecs, an argument
 * holder for warning and error calls, the codec-method slot enum, two callback delegates and array
 * conversion helpers. The helpers either copy raw bytes between byte and short arrays or convert
 * element by element between 32-bit and 64-bit integer arrays.
 */
using System;

namespace IronPdf.Extensions
{
internal sealed partial class Tiff : IDisposable
{
	/// <summary>
	/// Each node holds one codec and links to the next node.
	/// </summary>
	private class CodecList
	{
		public CodecList next;

		public TiffCodec codec;
	}

	private class WarningErrorArgs
	{
		public WarningErrorArgs self;

		public object userData;

		public string format;
	}

	internal enum CodecMethod
	{
		PostDecodingMethod = 0,
		PreDecodingMethod = 1,
		PostEncodingMethod = 2,
		PreEncodingMethod = 3,
		/// <summary>
		/// Equals the count of the four members before it.
		/// </summary>
		EncodingMethodCount = 4
	}

	public delegate void TiffExtendTagsCallback(Tiff tif);

	public delegate void TiffPostDecodeMethod(byte[] input, int inputOffset, int[] output, int outputOffset, int width, int height);

	public static short[] ByteArrayToShorts(byte[] buffer, int offset, int size)
	{
		// An odd size drops the last byte, e.g. size 5 gives 2 shorts built from 4 bytes, in the
		// platform's byte order.
		int count = size / 2;
		short[] result = new short[count];
		Buffer.BlockCopy(buffer, offset, result, 0, count * 2);
		return result;
	}

	public static void ShortsToByteArray(short[] source, int sourceOffset, int sourceCount, byte[] bytes, int offset)
	{
		// sourceOffset and sourceCount are in shorts and are doubled into byte counts, while
		// offset is already a byte index into bytes.
		Buffer.BlockCopy(source, sourceOffset * 2, bytes, offset, sourceCount * 2);
	}

	private static long[] ToUnsignedLongs(int[] values)
	{
		long[] result = new long[values.Length];
		for (int i = 0; i < values.Length; i++)
		{
			// Going through uint reads each int as unsigned, so -1 becomes 4294967295 instead of
			// -1.
			result[i] = (long)(uint)values[i];
		}
		return result;
	}

	private static uint[] ToUInts(ulong[] values)
	{
		uint[] result = new uint[values.Length];
		for (int i = 0; i < values.Length; i++)
		{
			// The cast keeps only the low 32 bits of each value.
			result[i] = (uint)values[i];
		}
		return result;
	}

	private static int[] ToInts(long[] values)
	{
		int[] result = new int[values.Length];
		for (int i = 0; i < values.Length; i++)
		{
			result[i] = (int)values[i];
		}
		return result;
	}
}
}
