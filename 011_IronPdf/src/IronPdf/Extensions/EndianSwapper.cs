/*
 * Gives two-argument forms of six array methods, each passing its array and count unchanged to the
 * three-argument overload of the same name, with jbzaiw.upnwfu(0) as the middle argument.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed partial class EndianSwapper : IDisposable
	{
		public static void SwapInt16Array(short[] values, int count)
		{
			SwapInt16Array(values, jbzaiw.upnwfu(0), count);
		}

		public static void SwapBytes16(byte[] data, int count)
		{
			SwapBytes16(data, jbzaiw.upnwfu(0), count);
		}

		public static void SwapInt32Array(int[] values, int count)
		{
			SwapInt32Array(values, jbzaiw.upnwfu(0), count);
		}

		public static void SwapInt64Array(long[] values, int count)
		{
			SwapInt64Array(values, jbzaiw.upnwfu(0), count);
		}

		public static void SwapDoubleArray(double[] values, int count)
		{
			SwapDoubleArray(values, jbzaiw.upnwfu(0), count);
		}

		/// <summary>
		/// Forwards the same way as SwapBytes16; the only difference is which overload receives the
		/// call.
		/// </summary>
		public static void SwapBytes32(byte[] data, int count)
		{
			SwapBytes32(data, jbzaiw.upnwfu(0), count);
		}
	}
}
