/*
 * Computes a reflected CRC-32 (polynomial 0xEDB88320) incrementally from a table built once;
 * callers pass the running value and apply any initial or final inversion themselves.
 */
using System;
using Math =  System.Math;

namespace IronPdf.Extensions
{
	internal static class Checksum
	{
		// Lookup table for quicker computation
		static readonly uint[] crcTable;

		public static uint Calculate(uint crc, byte a)
		{
			return crcTable[(crc ^ a) & 0xFF] ^ (crc >> 8);
        }

		public static uint Calculate(uint crc, byte[] a, int o, int n)
		{
			// Stops at the array end when n exceeds the bytes left after offset o.
			for (int i = 0; i < Math.Min(a.Length - o, n); ++i)
				crc = crcTable[(crc ^ a[o + i]) & 0xFF] ^ (crc >> 8);

			return crc;
		}

		static Checksum()
		{
			crcTable = new uint[256];
			for (uint i = 0; i < 256; ++i) {
				uint r = i;
				int j;

				for (j = 0; j < 8; ++j) {
					// Each of the eight steps shifts right and XORs in the polynomial if the low
					// bit was set.
					if ((r & 1) != 0)
						r = 0xedb88320 ^ (r >> 1);
					else
						r = r >> 1;
				}

				crcTable[i] = r;
			}
		}
	}
}
