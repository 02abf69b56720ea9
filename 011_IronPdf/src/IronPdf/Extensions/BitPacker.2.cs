/*
 * Packs values of caller-chosen bit widths into the output array, most significant bit first. Bits
 * collect in an accumulator and are stored as one byte each time the count reaches the capacity
 * given by tmless.cilcdv(7). Callers make any number of Write calls and then call Finish, which
 * pads the last partial group with zero bits and returns how many bytes were stored.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed partial class BitPacker
	{
		internal BitPacker(ref byte[] output)
		{
			this.output = output;
		}
		internal int Finish()
		{
			this.Flush();
			return this.length;
		}
		internal void Flush()
		{
			// Nothing is pending, so there is no partial group and Flush writes nothing.
			uint pending = this.bitCount;
			if (pending <= (uint)(tmless.cilcdv(0)))
			{
				return;
			}
			// Writing zeros into the remaining room completes the partial group, so Write stores
			// it with zero padding in the low bits.
			uint room = (uint)(tmless.cilcdv(7)) - this.bitCount;
			this.Write((uint)(tmless.cilcdv(0)), room);
		}
		internal void Write(uint value, uint bits)
		{
			// A value that overflows the current group is split: the high-order part, value
			// shifted right by rest, fills the remaining room, and then the low rest bits carry on
			// in the loop.
			while (bits + this.bitCount > (uint)(tmless.cilcdv(7)))
			{
				uint room = (uint)(tmless.cilcdv(7)) - this.bitCount;
				uint rest = bits - room;
				this.Write(value >> ((int)rest & (tmless.cilcdv(88))), room);
				bits = rest;
			}
			// The mask table is indexed by bits, so bits must stay inside its range; masking drops
			// any value bits above the requested width.
			this.accumulator = (this.accumulator << ((int)bits & (tmless.cilcdv(88)))) + (value & BitPacker.Masks[(int)bits]);
			this.bitCount += bits;
			if ((int)this.bitCount != tmless.cilcdv(7))
			{
				return;
			}
			this.output[this.length] = (byte)(this.accumulator);
			this.bitCount = (uint)(tmless.cilcdv(0));
			this.length += (tmless.cilcdv(2));
		}
		[Obsolete]
		internal void WriteReservedCode()
		{
			this.jgjvzc(tmlazu.ftxxxc, (uint)(tmless.cilcdv(93)));
		}
		private static readonly uint[] Masks = tmlawb.sxficz.spqkbk;
		private uint bitCount;
		private uint accumulator;
		private int length;
		private readonly byte[] output;
	}
}
