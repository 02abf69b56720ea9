/*
 * Defines plain data holders and two byte-level helpers. DecoderState gathers lists of
 * DecoderEntry objects and bytes plus a counter array, and each DecoderEntry owns two DecoderSlot
 * records of start, length and offset. BitInput reads bits from its byte array at a byte cursor
 * and a bit cursor; the reading methods leave both cursors in place. ChunkedBuffer maps one flat
 * uint position space onto several separately allocated arrays. Allocate must run before any read,
 * write or copy, and CopyMatch uses that mapping to replay earlier bytes at a wrapping position.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class DecoderEntry
	{
		internal mumfma Source
		{
			get;
			set;
		}
		internal bool Enabled
		{
			get;
			set;
		}
		internal DecoderSlot Primary
		{
			get;
			private set;
		}
		internal DecoderSlot Secondary
		{
			get;
			private set;
		}

		/// <summary>
		/// Both slots are created here and their setters are private, so Primary and Secondary are
		/// never null on an entry built by this constructor.
		/// </summary>
		internal DecoderEntry()
		{
			this.Primary = new DecoderSlot();
			this.Secondary = new DecoderSlot();
		}
	}

	internal sealed class DecoderSlot
	{
		internal mumfmc Reference
		{
			get;
			set;
		}
		internal int Start
		{
			get;
			set;
		}
		internal int Length
		{
			get;
			set;
		}
		internal int Offset
		{
			get;
			set;
		}
	}

	internal sealed class DecoderState
	{
		public int Count
		{
			get;
			set;
		}
		internal int Index
		{
			get;
			set;
		}
		internal int Total
		{
			get;
			set;
		}
		internal List<DecoderEntry> PrimaryEntries = new List<DecoderEntry>();
		internal List<DecoderEntry> SecondaryEntries = new List<DecoderEntry>();
		internal List<byte> PrimaryBytes = new List<byte>();
		internal List<byte> SecondaryBytes = new List<byte>();
		/// <summary>
		/// The array length comes from mumfwq.eyypbk(35), and every counter starts at zero.
		/// </summary>
		internal int[] Counters = new int[mumfwq.eyypbk(35)];
	}

	/// <summary>
	/// Immutable: the constructor fixes all three values and they are exposed read-only.
	/// </summary>
	internal sealed class DecoderSymbol
	{
		private readonly int index;
		private readonly uint code;
		private readonly mumfmg target;

		internal DecoderSymbol(int index, uint code, mumfmg target)
		{
			this.index = index;
			this.code = code;
			this.target = target;
		}

		internal int Index
		{
			get
			{
				return this.index;
			}
		}

		internal uint Code
		{
			get
			{
				return this.code;
			}
		}

		internal mumfmg Target
		{
			get
			{
				return this.target;
			}
		}
	}

	internal partial class BitInput
	{
		public const int BufferSize = 0x8000;

		public int BytePosition;
		public int BitPosition;
		public bool ExternalBuffer;
		public byte[] Buffer;

		/// <summary>
		/// When allocate is false, Buffer stays null and the PeekBits methods throw until
		/// SetExternalBuffer supplies an array.
		/// </summary>
		public BitInput(bool allocate)
		{
			this.ExternalBuffer = mumfwq.eyypbk(0) != 0;
			if (allocate)
			{
				this.Buffer = new byte[mumfwq.eyypbk(2344)];
			}
			else
			{
				this.Buffer = null;
			}
		}

		public void AddBits(uint bits)
		{
			this.rrydpg(bits);
		}

		/// <summary>
		/// Reads through PeekBits16, so neither BytePosition nor BitPosition moves.
		/// </summary>
		public uint GetBits()
		{
			return this.PeekBits16();
		}

		private void SetExternalBuffer(byte[] data)
		{
			// Keeps a reference to data, not a copy, so later changes the caller makes to the
			// array are seen here.
			this.Buffer = data;
			this.ExternalBuffer = mumfwq.eyypbk(1) != 0;
		}

		public void Reset()
		{
			this.BytePosition = (this.BitPosition = mumfwq.eyypbk(0));
		}

		public uint PeekBits16()
		{
			// Combines the byte at BytePosition with bytes at offsets given by mumfwq.eyypbk,
			// shifts right by an amount derived from BitPosition, then masks the result. Those
			// indexes past BytePosition must lie inside Buffer, or the read throws.
			return ((uint)this.Buffer[this.BytePosition] << mumfwq.eyypbk(37) | (uint)this.Buffer[this.BytePosition + mumfwq.eyypbk(1)] << mumfwq.eyypbk(8) | this.Buffer[this.BytePosition + mumfwq.eyypbk(6)]) >> (mumfwq.eyypbk(8) - this.BitPosition & mumfwq.eyypbk(89)) & (uint)mumfwq.eyypbk(218);
		}

		public uint PeekBits32()
		{
			// Four bytes are packed and shifted left by the masked BitPosition, then a further
			// byte shifted right fills the low bits.
			return (((uint)this.Buffer[this.BytePosition] << mumfwq.eyypbk(82) | (uint)this.Buffer[this.BytePosition + mumfwq.eyypbk(1)] << mumfwq.eyypbk(37) | (uint)this.Buffer[this.BytePosition + mumfwq.eyypbk(6)] << mumfwq.eyypbk(8) | this.Buffer[this.BytePosition + mumfwq.eyypbk(7)]) << (this.BitPosition & mumfwq.eyypbk(89)) | (uint)this.Buffer[this.BytePosition + mumfwq.eyypbk(2)] >> (mumfwq.eyypbk(8) - this.BitPosition & mumfwq.eyypbk(89))) & uint.MaxValue;
		}

		private bool IsOverrun(uint count)
		{
			// The sum is taken as long so a large count cannot overflow int. The method returns
			// true when BytePosition + count is not below the mumfwq.eyypbk(1335) limit.
			return (this.BytePosition + (long)count < mumfwq.eyypbk(1335) ? 1 : 0) == mumfwq.eyypbk(0);
		}
	}

	internal sealed class ChunkedBuffer
	{
		private const int MaxChunks = 32;

		/// <summary>
		/// chunkEnds holds cumulative end positions. Chunk i covers positions from chunkEnds[i-1]
		/// (or 0 for the first chunk) up to, but not including, chunkEnds[i].
		/// </summary>
		private readonly byte[][] chunks = new byte[mumfwq.eyypbk(38)][];
		private readonly uint[] chunkEnds = new uint[mumfwq.eyypbk(38)];

		public ChunkedBuffer()
		{
		}

		private void ReleaseChunks()
		{
			uint chunkIndex = (uint)mumfwq.eyypbk(0);
			while (chunkIndex < (uint)this.chunks.Length)
			{
				if (this.chunks[chunkIndex] != null)
				{
					this.chunks[chunkIndex] = null;
				}
				chunkIndex += (uint)mumfwq.eyypbk(1);
			}
		}

		public void Allocate(uint size)
		{
			this.ReleaseChunks();
			uint chunkIndex = (uint)mumfwq.eyypbk(0);
			uint allocated = (uint)mumfwq.eyypbk(0);
			// For example, when 1000 is not below the floor, size 1000 makes the first pass
			// request one 1000-byte chunk, record chunkEnds[0] = 1000 and stop.
			while (allocated < size && chunkIndex < (uint)this.chunks.Length)
			{
				uint chunkSize = size - allocated;
				byte[] chunk = null;
				// Each chunk aims for the whole remaining size, but no less than an even share
				// across the slots left or the mumfwq.eyypbk(239) floor. If the remaining size is
				// below that floor, the loop body never runs and InvalidOperationException is
				// thrown.
				uint minimumSize = Math.Max(chunkSize / (uint)(this.chunks.Length - (long)chunkIndex), (uint)mumfwq.eyypbk(239));
				for (; chunkSize >= minimumSize; chunkSize -= chunkSize / (uint)mumfwq.eyypbk(38))
				{
					chunk = new byte[chunkSize];
					if (chunk != null)
					{
						break;
					}
				}
				if (chunk == null)
				{
					throw new InvalidOperationException();
				}
				this.chunks[chunkIndex] = chunk;
				allocated += chunkSize;
				this.chunkEnds[chunkIndex] = allocated;
				chunkIndex += (uint)mumfwq.eyypbk(1);
			}
			if (allocated < size)
			{
				throw new InvalidOperationException();
			}
		}

		public byte this[uint position]
		{
			get
			{
				// With chunkEnds {100, 250}, position 40 reads chunks[0][40] and position 180
				// reads chunks[1][80]. A position past every end falls through to chunks[0][0].
				if (position < this.chunkEnds[mumfwq.eyypbk(0)])
				{
					return this.chunks[mumfwq.eyypbk(0)][(int)position];
				}
				for (uint chunkIndex = (uint)mumfwq.eyypbk(1); chunkIndex < (uint)this.chunkEnds.Length; chunkIndex += (uint)mumfwq.eyypbk(1))
				{
					if (position < this.chunkEnds[chunkIndex])
					{
						return this.chunks[chunkIndex][(int)(position - this.chunkEnds[(int)chunkIndex - mumfwq.eyypbk(1)])];
					}
				}
				return this.chunks[mumfwq.eyypbk(0)][mumfwq.eyypbk(0)];
			}
			set
			{
				if (position < this.chunkEnds[mumfwq.eyypbk(0)])
				{
					this.chunks[mumfwq.eyypbk(0)][(int)position] = value;
					return;
				}
				for (uint chunkIndex = (uint)mumfwq.eyypbk(1); chunkIndex < (uint)this.chunkEnds.Length; chunkIndex += (uint)mumfwq.eyypbk(1))
				{
					if (position < this.chunkEnds[chunkIndex])
					{
						this.chunks[chunkIndex][(int)(position - this.chunkEnds[(int)chunkIndex - mumfwq.eyypbk(1)])] = value;
						return;
					}
				}
				this.chunks[mumfwq.eyypbk(0)][mumfwq.eyypbk(0)] = value;
			}
		}

		/// <summary>
		/// Uses the same mapping as the indexer but returns the array and offset, so a caller can
		/// work on the chunk directly.
		/// </summary>
		public void Locate(uint position, out byte[] chunk, out uint offset)
		{
			if (position < this.chunkEnds[mumfwq.eyypbk(0)])
			{
				chunk = this.chunks[mumfwq.eyypbk(0)];
				offset = position;
				return;
			}
			for (uint chunkIndex = (uint)mumfwq.eyypbk(1); chunkIndex < (uint)this.chunkEnds.Length; chunkIndex += (uint)mumfwq.eyypbk(1))
			{
				if (position < this.chunkEnds[chunkIndex])
				{
					chunk = this.chunks[chunkIndex];
					offset = position - this.chunkEnds[(int)chunkIndex - mumfwq.eyypbk(1)];
					return;
				}
			}
			chunk = this.chunks[mumfwq.eyypbk(0)];
			offset = (uint)mumfwq.eyypbk(0);
		}

		public void CopyMatch(uint length, uint distance, ref uint position, uint mask)
		{
			// uint subtraction wraps when distance exceeds position. For a mask of the form 2^k−1,
			// masking each read brings the index back into the window.
			uint source = position - distance;
			// Copying one byte at a time lets the source overlap bytes just written. For example,
			// distance 1 with length 4 writes the previous byte four times.
			for (; length > (uint)mumfwq.eyypbk(0); length -= (uint)mumfwq.eyypbk(1))
			{
				uint target = position;
				uint current = source;
				source = current + (uint)mumfwq.eyypbk(1);
				byte value = this[current & mask];
				this[target] = value;
				// position advances and wraps in place, so the caller's ref value ends just after
				// the copied run.
				position = position + (uint)mumfwq.eyypbk(1) & mask;
			}
		}

		public void CopyTo(byte[] destination, uint destinationIndex, uint source, uint count)
		{
			uint copied = (uint)mumfwq.eyypbk(0);
			while (copied < count)
			{
				// Goes through the indexer, so a run may cross chunk boundaries; source is not
				// masked.
				destination[(int)(destinationIndex + copied)] = this[source + copied];
				copied += (uint)mumfwq.eyypbk(1);
			}
		}

		public uint GetContiguousLength(uint position, uint maximum)
		{
			uint chunkIndex = (uint)mumfwq.eyypbk(0);
			while (chunkIndex < (uint)this.chunkEnds.Length)
			{
				if (position < this.chunkEnds[chunkIndex])
				{
					// With chunkEnds {100, 250}, position 180 and maximum 200 give min(70, 200) =
					// 70. A position past every end gives 0.
					return Math.Min(this.chunkEnds[chunkIndex] - position, maximum);
				}
				chunkIndex += (uint)mumfwq.eyypbk(1);
			}
			return (uint)mumfwq.eyypbk(0);
		}
	}
}
