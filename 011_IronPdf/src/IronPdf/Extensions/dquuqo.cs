/*
 * Writes bit fields most-significant first into a buffer supplied by the caller. yjodxf appends
 * the low count bits of a value. When a field does not fit in the current byte, it fills that byte
 * first and carries the rest over. yjodxe pads any partial byte with zero bits, yjodxd also
 * returns the number of bytes written, and yjodxh writes a code taken from a table of value and
 * length pairs.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class dquuqo
	{
		private static readonly uint[] masks;

		private uint bitCount;

		private uint currentBits;

		private int byteCount;

		private readonly byte[] buffer;

		internal dquuqo(ref byte[] buffer)
		{
			this.buffer = buffer;
		}

		internal int yjodxd()
		{
			yjodxe();
			return byteCount;
		}

		internal void yjodxe()
		{
			if (bitCount > (uint)dquyjj.rdaihh(0))
			{
				uint padding = (uint)dquyjj.rdaihh(4) - bitCount;
				yjodxf((uint)dquyjj.rdaihh(0), padding);
			}
		}

		internal void yjodxf(uint value, uint count)
		{
			// The loop keeps writing the high bits of value that fill the free part of the current
			// byte, and lowers count until the remainder fits.
			while (count + bitCount > (uint)dquyjj.rdaihh(4))
			{
				uint free = (uint)dquyjj.rdaihh(4) - bitCount;
				uint rest = count - free;
				yjodxf(value >> ((int)rest & dquyjj.rdaihh(94)), free);
				count = rest;
			}
			// The mask keeps only the low count bits of value, so higher bits cannot leak into the
			// accumulator.
			currentBits = (currentBits << ((int)count & dquyjj.rdaihh(94))) + (value & masks[(int)count]);
			bitCount += count;
			// A full accumulator is stored at byteCount, so the buffer must have room for every
			// byte written.
			if ((int)bitCount == dquyjj.rdaihh(4))
			{
				buffer[byteCount] = (byte)currentBits;
				bitCount = (uint)dquyjj.rdaihh(0);
				byteCount += dquyjj.rdaihh(1);
			}
		}

		[Obsolete]
		internal void yjodxg()
		{
			yjodxh(dquuql.isjrdl, (uint)dquyjj.rdaihh(99));
		}

		internal void yjodxh(uint[] codes, uint index)
		{
			// Each table entry takes two adjacent slots: the code value and then its bit length.
			uint value = codes[(int)index * dquyjj.rdaihh(2)];
			uint length = codes[(int)index * dquyjj.rdaihh(2) + dquyjj.rdaihh(1)];
			yjodxf(value, length);
		}
	}
}
