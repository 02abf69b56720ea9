/*
 * Writes bit fields of variable length into a byte array the caller supplies, with higher-order
 * bits first. Bits collect in an accumulator until a byte is complete, and then that byte is
 * stored at byteIndex. WriteCode reads a value and its bit length from neighbouring table slots.
 * Finish pads a partial last byte with zero bits and returns the number of bytes written.
 */
using System;

namespace IronPdf.Extensions;

internal sealed class BitWriter
{
	private static readonly uint[] BitMasks;

	private uint bitCount;

	private uint accumulator;

	private int byteIndex;

	private readonly byte[] output;

	internal BitWriter(ref byte[] output)
	{
		this.output = output;
	}

	internal int Finish()
	{
		Flush();
		return byteIndex;
	}

	internal void Flush()
	{
		if (bitCount > (uint)vswqqf.ymnhmm(0))
		{
			uint padding = (uint)vswqqf.ymnhmm(8) - bitCount;
			WriteBits((uint)vswqqf.ymnhmm(0), padding);
		}
	}

	internal void WriteBits(uint value, uint count)
	{
		// A field that would overflow the current byte is split. A recursive call writes its high
		// part to fill the byte, and the loop then continues with the low bits that remain.
		while (count + bitCount > (uint)vswqqf.ymnhmm(8))
		{
			uint head = (uint)vswqqf.ymnhmm(8) - bitCount;
			uint rest = count - head;
			WriteBits(value >> ((int)rest & vswqqf.ymnhmm(89)), head);
			count = rest;
		}
		// BitMasks keeps only the low count bits of value, so stray high bits never reach the
		// accumulator.
		accumulator = (accumulator << ((int)count & vswqqf.ymnhmm(89))) + (value & BitMasks[(int)count]);
		bitCount += count;
		if ((int)bitCount == vswqqf.ymnhmm(8))
		{
			output[byteIndex] = (byte)accumulator;
			bitCount = (uint)vswqqf.ymnhmm(0);
			byteIndex += vswqqf.ymnhmm(1);
		}
	}

	[Obsolete]
	internal void WriteDefaultCode()
	{
		WriteCode(vswpuh.ttudxz, (uint)vswqqf.ymnhmm(94));
	}

	internal void WriteCode(uint[] table, uint index)
	{
		// Each table entry takes two slots in a row: the code value first, then its bit length.
		uint value = table[(int)index * vswqqf.ymnhmm(6)];
		uint length = table[(int)index * vswqqf.ymnhmm(6) + vswqqf.ymnhmm(1)];
		WriteBits(value, length);
	}
}
