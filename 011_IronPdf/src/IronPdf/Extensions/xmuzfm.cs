/*
 * Computes a table-driven checksum over single bytes or byte ranges, using a lookup table that the
 * static constructor builds once. Each update XORs the byte into the low bits of the running
 * value, looks that up in the table, and XORs the result with the shifted-down remainder, so
 * callers chain calls by passing each result back in.
 */
using System;

namespace IronPdf.Extensions
{
	internal static class xmuzfm
	{
		private static readonly uint[] table;

		public static uint jyggju(uint crc, byte value)
		{
			return table[((int)crc ^ value) & xmuzqi.dmgoao(26)] ^ (crc >> xmuzqi.dmgoao(5));
		}

		public static uint jyggjv(uint crc, byte[] data, int offset, int count)
		{
			// The count is clamped to the bytes left after offset, so a count that runs past the
			// array stops at its end, and a zero or negative result processes nothing.
			int num = Math.Min(data.Length - offset, count);
			for (int i = xmuzqi.dmgoao(0); i < num; i += xmuzqi.dmgoao(1))
			{
				crc = (table[((int)crc ^ data[offset + i]) & xmuzqi.dmgoao(26)] ^ (crc >> xmuzqi.dmgoao(5)));
			}
			return crc;
		}

		static xmuzfm()
		{
			uint[] array = new uint[xmuzqi.dmgoao(17)];
			for (uint num = (uint)xmuzqi.dmgoao(0); num < (uint)xmuzqi.dmgoao(17); num += (uint)xmuzqi.dmgoao(1))
			{
				uint num2 = num;
				for (int i = xmuzqi.dmgoao(0); i < xmuzqi.dmgoao(5); i += xmuzqi.dmgoao(1))
				{
					if (((int)num2 & xmuzqi.dmgoao(1)) == 0)
					{
						num2 >>= xmuzqi.dmgoao(1);
					}
					else
					{
						num2 >>= xmuzqi.dmgoao(1);
						num2 ^= (uint)xmuzqi.dmgoao(227);
					}
				}
				array[(int)num] = num2;
			}
			xmuzfm.table = array;
		}
	}
}
