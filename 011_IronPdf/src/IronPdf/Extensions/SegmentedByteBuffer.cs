/*
 * Presents one logical byte range stored across up to 36 separately allocated arrays and addressed
 * by a single uint position. Allocate must run first, since it fills the arrays and the cumulative
 * end offsets that the indexer, Locate, CopyBlock, CopyTo and GetContiguousLength search to find a
 * segment and local offset.
 */
using System;

namespace IronPdf.Extensions;

internal sealed class SegmentedByteBuffer
{
	private readonly byte[][] _segments = new byte[36][];

	/// <summary>
	/// Cumulative exclusive end of each segment, so segment n covers positions from
	/// _segmentEnds[n-1] up to _segmentEnds[n].
	/// </summary>
	private readonly uint[] _segmentEnds = new uint[36];

	public SegmentedByteBuffer()
	{
	}

	private void ReleaseSegments()
	{
		for (uint num = 0u; num < _segments.Length; num++)
		{
			byte[] array = _segments[num];
			if (array != null)
			{
				_segments[num] = null;
			}
		}
	}

	public void Allocate(uint size)
	{
		ReleaseSegments();
		uint segmentIndex = 0u;
		uint allocated = 0u;
		while (allocated < size && segmentIndex < _segments.Length)
		{
			uint remaining = size - allocated;
			// Each segment aims for an even share of what remains across the free slots, but at
			// least 1790 bytes, and each retry shrinks the request by a 36th.
			uint minimum = Math.Max(remaining / (uint)(_segments.Length - segmentIndex), 1790u);
			byte[] segment = null;
			for (; remaining >= minimum; remaining -= remaining / 36u)
			{
				segment = new byte[remaining];
				if (segment != null)
				{
					break;
				}
			}
			if (segment == null)
			{
				throw new InvalidOperationException();
			}
			_segments[segmentIndex] = segment;
			allocated += remaining;
			_segmentEnds[segmentIndex] = allocated;
			segmentIndex++;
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
			if (position < _segmentEnds[0])
			{
				return _segments[0][position];
			}
			for (uint num = 1u; num < _segmentEnds.Length; num++)
			{
				if (position < _segmentEnds[num])
				{
					// Position becomes local by subtracting the previous segment's end: with ends
					// 36000 and 50000, position 40000 maps to offset 4000 in segment 1.
					return _segments[num][position - _segmentEnds[num - 1]];
				}
			}
			return _segments[0][0];
		}
		set
		{
			if (position < _segmentEnds[0])
			{
				_segments[0][position] = value;
				return;
			}
			for (uint num = 1u; num < _segmentEnds.Length; num++)
			{
				if (position < _segmentEnds[num])
				{
					_segments[num][position - _segmentEnds[num - 1]] = value;
					return;
				}
			}
			_segments[0][0] = value;
		}
	}

	public void Locate(uint position, out byte[] segment, out uint offset)
	{
		if (position < _segmentEnds[0])
		{
			segment = _segments[0];
			offset = position;
			return;
		}
		for (uint num = 1u; num < _segmentEnds.Length; num++)
		{
			if (position < _segmentEnds[num])
			{
				segment = _segments[num];
				offset = position - _segmentEnds[num - 1];
				return;
			}
		}
		segment = _segments[0];
		offset = 0u;
	}

	public void CopyBlock(uint length, uint distance, ref uint position, uint mask)
	{
		// Copies byte by byte with indices wrapped by mask, so a distance shorter than length
		// rereads fresh output; distance 1, length 3 repeats one byte thrice.
		for (uint num = position - distance; length-- > 0; this[position] = this[num++ & mask], position = position + 1 & mask)
		{
		}
	}

	public void CopyTo(byte[] destination, uint destinationIndex, uint sourceIndex, uint count)
	{
		for (uint num = 0u; num < count; num++)
		{
			destination[destinationIndex + num] = this[sourceIndex + num];
		}
	}

	public uint GetContiguousLength(uint position, uint maxLength)
	{
		for (uint num = 0u; num < _segmentEnds.Length; num++)
		{
			if (position < _segmentEnds[num])
			{
				// End 36000, position 35990, maxLength 100 gives 10.
				return Math.Min(_segmentEnds[num] - position, maxLength);
			}
		}
		return 0u;
	}
}
