/*
 * Holds one large byte buffer as several separately allocated arrays, addressed as a single flat
 * range of unsigned positions. Allocate must run first: it fills the chunk slots and records each
 * chunk's cumulative end. The indexer, Locate, CopyBack, CopyTo and GetContiguousLength then map a
 * flat position to a chunk and offset by scanning those ends in order.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal class ChunkedBuffer
	{
		private const int ChunkLimit = 32;

		/// <summary>
		/// Parallel to chunkEnds, with the same length; slots past the last allocated chunk stay
		/// null.
		/// </summary>
		private readonly byte[][] chunks = new byte[jydelg.pobmof(36)][];

		/// <summary>
		/// Cumulative totals, so chunk i covers positions from chunkEnds[i - 1] up to, but not
		/// including, chunkEnds[i].
		/// </summary>
		private readonly uint[] chunkEnds = new uint[jydelg.pobmof(36)];

		public ChunkedBuffer()
		{
		}

		private void ReleaseChunks()
		{
			for (uint index = (uint)jydelg.pobmof(0); index < chunks.Length; index += (uint)jydelg.pobmof(1))
			{
				if (chunks[index] != null)
				{
					chunks[index] = null;
				}
			}
		}

		public void Allocate(uint size)
		{
			// Drops the previous arrays so a new size starts from empty slots.
			ReleaseChunks();
			uint total = (uint)jydelg.pobmof(0);
			uint index = (uint)jydelg.pobmof(0);
			while (total < size && index < chunks.Length)
			{
				uint remaining = size - total;
				// Aims for an even share of what is left over the free slots, floored by
				// jydelg.pobmof(1790); the loop below starts from everything still needed and cuts
				// by a fraction each pass, never below this bound.
				uint minimum = Math.Max(remaining / (uint)(chunks.Length - index), (uint)jydelg.pobmof(1790));
				byte[] chunk = null;
				for (; remaining >= minimum; remaining -= remaining / (uint)jydelg.pobmof(36))
				{
					chunk = new byte[(int)remaining];
					if (chunk != null)
					{
						break;
					}
				}
				if (chunk == null)
				{
					throw new InvalidOperationException();
				}
				chunks[index] = chunk;
				total += remaining;
				chunkEnds[index] = total;
				index += (uint)jydelg.pobmof(1);
			}
			// Every slot was used before reaching size.
			if (total < size)
			{
				throw new InvalidOperationException();
			}
		}

		[IndexerName("ByteAt")]
		public byte this[uint Item]
		{
			get
			{
				// The first chunk needs no earlier end subtracted, so it is checked apart from the
				// loop.
				if (Item < chunkEnds[jydelg.pobmof(0)])
				{
					return chunks[jydelg.pobmof(0)][(int)Item];
				}
				for (uint index = (uint)jydelg.pobmof(1); index < chunkEnds.Length; index += (uint)jydelg.pobmof(1))
				{
					if (Item < chunkEnds[index])
					{
						return chunks[index][(int)(Item - chunkEnds[index - jydelg.pobmof(1)])];
					}
				}
				return chunks[jydelg.pobmof(0)][jydelg.pobmof(0)];
			}
			set
			{
				if (Item < chunkEnds[jydelg.pobmof(0)])
				{
					chunks[jydelg.pobmof(0)][(int)Item] = value;
					return;
				}
				for (uint index = (uint)jydelg.pobmof(1); index < chunkEnds.Length; index += (uint)jydelg.pobmof(1))
				{
					if (Item < chunkEnds[index])
					{
						chunks[index][(int)(Item - chunkEnds[index - jydelg.pobmof(1)])] = value;
						return;
					}
				}
				chunks[jydelg.pobmof(0)][jydelg.pobmof(0)] = value;
			}
		}

		public void Locate(uint position, out byte[] chunk, out uint offset)
		{
			if (position < chunkEnds[jydelg.pobmof(0)])
			{
				chunk = chunks[jydelg.pobmof(0)];
				offset = position;
				return;
			}
			for (uint index = (uint)jydelg.pobmof(1); index < chunkEnds.Length; index += (uint)jydelg.pobmof(1))
			{
				if (position < chunkEnds[index])
				{
					chunk = chunks[index];
					offset = position - chunkEnds[index - jydelg.pobmof(1)];
					return;
				}
			}
			chunk = chunks[jydelg.pobmof(0)];
			offset = (uint)jydelg.pobmof(0);
		}

		public void CopyBack(uint length, uint distance, ref uint position, uint mask)
		{
			// Source trails position by distance; copying one byte at a time lets an overlapping
			// run repeat freshly written bytes, e.g. distance 1, length 3 writes the preceding
			// byte three times.
			uint source = position - distance;
			while (true)
			{
				uint remaining = length;
				length = remaining - (uint)jydelg.pobmof(1);
				if (remaining <= (uint)jydelg.pobmof(0))
				{
					break;
				}
				uint target = position;
				uint current = source;
				source = current + (uint)jydelg.pobmof(1);
				byte value = this[current & mask];
				this[target] = value;
				position = position + (uint)jydelg.pobmof(1) & mask;
			}
		}

		public void CopyTo(byte[] destination, uint destinationIndex, uint sourceIndex, uint count)
		{
			// Goes through the indexer byte by byte, so the range may cross chunk boundaries.
			for (uint index = (uint)jydelg.pobmof(0); index < count; index += (uint)jydelg.pobmof(1))
			{
				destination[(int)(destinationIndex + index)] = this[sourceIndex + index];
			}
		}

		public uint GetContiguousLength(uint position, uint maxLength)
		{
			for (uint index = (uint)jydelg.pobmof(0); index < chunkEnds.Length; index += (uint)jydelg.pobmof(1))
			{
				if (position < chunkEnds[index])
				{
					// E.g. ends 100 and 250, position 180, maxLength 500 gives 70, the bytes left
					// in that chunk.
					return Math.Min(chunkEnds[index] - position, maxLength);
				}
			}
			return (uint)jydelg.pobmof(0);
		}
	}
}
