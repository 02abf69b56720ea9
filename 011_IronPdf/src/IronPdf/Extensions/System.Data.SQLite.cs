/*
 * Computes a running table-driven checksum over bytes: the static constructor fills the lookup
 * table once, and each Update overload folds bytes into a caller-held value that callers pass back
 * in to continue.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class Crc32
	{
		private static readonly uint[] Table;

		public static uint Update(uint crc, byte value)
		{
			return Crc32.Table[((int)crc ^ value) & lvmxrj.dykfqh(25)] ^ crc >> lvmxrj.dykfqh(2);
		}

		public static uint Update(uint crc, byte[] buffer, int offset, int count)
		{
			// Clamps count to the bytes after offset; an offset past the end gives a negative
			// length, returning crc unchanged.
			int length = Math.Min(buffer.Length - offset, count);
			for (int index = lvmxrj.dykfqh(0); index < length; index += lvmxrj.dykfqh(1))
			{
				crc = Crc32.Table[((int)crc ^ buffer[offset + index]) & lvmxrj.dykfqh(25)] ^ crc >> lvmxrj.dykfqh(2);
			}
			return crc;
		}

		static Crc32()
		{
			Crc32.Table = new uint[lvmxrj.dykfqh(15)];
			uint num = (uint)lvmxrj.dykfqh(0);
			while (num < (uint)lvmxrj.dykfqh(15))
			{
				uint value = num;
				for (int bit = lvmxrj.dykfqh(0); bit < lvmxrj.dykfqh(2); bit += lvmxrj.dykfqh(1))
				{
					if (((int)value & lvmxrj.dykfqh(1)) != 0)
					{
						// Shifts right, mixing in a fixed constant when the dropped low bit was
						// set.
						value = (value >> lvmxrj.dykfqh(1)) ^ (uint)lvmxrj.dykfqh(2101);
					}
					else
					{
						value = value >> lvmxrj.dykfqh(1);
					}
				}
				Crc32.Table[(int)num] = value;
				num += (uint)lvmxrj.dykfqh(1);
			}
		}
    }
}
