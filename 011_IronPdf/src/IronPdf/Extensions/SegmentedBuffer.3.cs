/*
 * Stores one logical byte range across several separately allocated arrays, so a large buffer does
 * not need one contiguous allocation. Allocate must run first: it fills the segments and records
 * each one's cumulative end position. The indexer, GetSegment and GetContiguousLength all use
 * those end positions to turn a linear position into a segment and an offset. CopyMatch and CopyTo
 * move bytes through the indexer, so they cross segment boundaries without special handling.
 */
using System;
using global::IronPdf.Extensions;

namespace IronPdf.Extensions;

internal class SegmentedBuffer
{
	private const int MaxSegments = 32;

	private readonly byte[][] segments = new byte[lvmxrj.dykfqh(36)][];

	/// <summary>
	/// Each entry is the running total of segment lengths up to that segment, so lengths 100 then
	/// 50 give ends 100 and 150.
	/// </summary>
	private readonly uint[] segmentEnds = new uint[lvmxrj.dykfqh(36)];

	public SegmentedBuffer()
	{
	}

	/// <summary>
	/// Drops every segment reference so a new allocation starts empty and the old arrays can be
	/// collected.
	/// </summary>
	private void Release()
	{
		uint index = (uint)lvmxrj.dykfqh(0);
		while (index < segments.Length)
		{
			if (segments[index] != null)
			{
				segments[index] = null;
			}
			index += (uint)lvmxrj.dykfqh(1);
		}
	}

	public void Allocate(uint size)
	{
		// Any earlier contents are lost, since all segments are replaced.
		Release();
		uint index = (uint)lvmxrj.dykfqh(0);
		uint total = (uint)lvmxrj.dykfqh(0);
		// The loop stops once size is covered or the slots run out, and the check below throws if
		// the slots ran out first.
		while (total < size && index < segments.Length)
		{
			uint length = size - total;
			// The smallest acceptable piece spreads what remains over the unused slots, with a
			// fixed floor, and the inner loop shrinks the request toward it.
			uint minLength = Math.Max(length / (uint)(segments.Length - index), (uint)lvmxrj.dykfqh(1788));
			byte[] segment = null;
			for (; length >= minLength; length -= length / (uint)lvmxrj.dykfqh(36))
			{
				segment = new byte[(int)length];
				if (segment != null)
				{
					break;
				}
			}
			if (segment == null)
			{
				throw new InvalidOperationException();
			}
			segments[index] = segment;
			total += length;
			segmentEnds[index] = total;
			index += (uint)lvmxrj.dykfqh(1);
		}
		if (total < size)
		{
			throw new InvalidOperationException();
		}
	}

	public byte this[uint position]
	{
		get
		{
			if (position < segmentEnds[lvmxrj.dykfqh(0)])
			{
				return segments[lvmxrj.dykfqh(0)][(int)position];
			}
			for (uint index = (uint)lvmxrj.dykfqh(1); index < segmentEnds.Length; index += (uint)lvmxrj.dykfqh(1))
			{
				if (position < segmentEnds[index])
				{
					// The offset is the position minus the cumulative end of the segment before
					// this one.
					return segments[index][(int)(position - segmentEnds[index - (uint)lvmxrj.dykfqh(1)])];
				}
			}
			// A position past every recorded end reads the first byte of the first segment rather
			// than throwing.
			return segments[lvmxrj.dykfqh(0)][lvmxrj.dykfqh(0)];
		}
		set
		{
			if (position < segmentEnds[lvmxrj.dykfqh(0)])
			{
				segments[lvmxrj.dykfqh(0)][(int)position] = value;
				return;
			}
			for (uint index = (uint)lvmxrj.dykfqh(1); index < segmentEnds.Length; index += (uint)lvmxrj.dykfqh(1))
			{
				if (position < segmentEnds[index])
				{
					segments[index][(int)(position - segmentEnds[index - (uint)lvmxrj.dykfqh(1)])] = value;
					return;
				}
			}
			segments[lvmxrj.dykfqh(0)][lvmxrj.dykfqh(0)] = value;
		}
	}

	public void GetSegment(uint position, out byte[] segment, out uint offset)
	{
		if (position < segmentEnds[lvmxrj.dykfqh(0)])
		{
			segment = segments[lvmxrj.dykfqh(0)];
			offset = position;
			return;
		}
		for (uint index = (uint)lvmxrj.dykfqh(1); index < segmentEnds.Length; index += (uint)lvmxrj.dykfqh(1))
		{
			if (position < segmentEnds[index])
			{
				segment = segments[index];
				offset = position - segmentEnds[index - (uint)lvmxrj.dykfqh(1)];
				return;
			}
		}
		segment = segments[lvmxrj.dykfqh(0)];
		offset = (uint)lvmxrj.dykfqh(0);
	}

	public void CopyMatch(uint length, uint distance, ref uint position, uint mask)
	{
		// Bytes are copied one at a time, so a distance shorter than length re-reads bytes written
		// earlier in this call. Masking wraps both the source and the position.
		uint source = position - distance;
		while (true)
		{
			uint remaining = length;
			length = remaining - (uint)lvmxrj.dykfqh(1);
			if (remaining <= (uint)lvmxrj.dykfqh(0))
			{
				break;
			}
			uint target = position;
			uint current = source;
			source = current + (uint)lvmxrj.dykfqh(1);
			byte value = this[current & mask];
			this[target] = value;
			position = position + (uint)lvmxrj.dykfqh(1) & mask;
		}
	}

	public void CopyTo(byte[] destination, uint destinationIndex, uint position, uint count)
	{
		uint index = (uint)lvmxrj.dykfqh(0);
		while (index < count)
		{
			// Going through the indexer lets the copy span segment boundaries.
			destination[destinationIndex + index] = this[position + index];
			index += (uint)lvmxrj.dykfqh(1);
		}
	}

	public uint GetContiguousLength(uint position, uint maxCount)
	{
		for (uint index = (uint)lvmxrj.dykfqh(0); index < segmentEnds.Length; index += (uint)lvmxrj.dykfqh(1))
		{
			if (position < segmentEnds[index])
			{
				// This gives the bytes left in the position's own segment, capped at maxCount, and
				// a position past every end yields zero.
				return Math.Min(segmentEnds[index] - position, maxCount);
			}
		}
		return (uint)lvmxrj.dykfqh(0);
	}
}
