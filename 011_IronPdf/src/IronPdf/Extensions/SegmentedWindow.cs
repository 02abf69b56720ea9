/*
 * Presents one large byte space spread over several separately allocated arrays, and segmentEnds
 * maps a position to a segment and an offset within it. Allocate must run before any access,
 * because every accessor reads the first end entry. CopyBack moves earlier bytes forward through
 * the indexer under a wrap mask.
 */
using System;
namespace IronPdf.Extensions {
	internal sealed class SegmentedWindow {
		private const int MaxSegments = 32;
		private readonly byte[][] segments = new byte[dquyjj.rdaihh(36)][];
		/// <summary>
		/// Each entry holds the total length of its segment and all segments before it. Unused
		/// entries stay zero, so they never match a position.
		/// </summary>
		private readonly uint[] segmentEnds = new uint[dquyjj.rdaihh(36)];
		private void ClearSegments() {
			for (uint i = (uint)dquyjj.rdaihh(0); (long)(ulong)i < segments.Length; i += (uint)dquyjj.rdaihh(1)) {
				if (segments[(int)i] != null) {
					segments[(int)i] = null;
				}
			}
		}
		public void Allocate(uint size) {
			ClearSegments();
			uint allocated = (uint)dquyjj.rdaihh(0);
			uint index = (uint)dquyjj.rdaihh(0);
			while (allocated < size && (long)(ulong)index < segments.Length) {
				uint length = size - allocated;
				// Each request is at least the remainder split over the free slots, and never
				// below a floor. A nonzero remainder smaller than that floor leaves segment null
				// and throws.
				uint minimum = Math.Max(length / (uint)(segments.Length - (long)(ulong)index), (uint)dquyjj.rdaihh(1217));
				byte[] segment = null;
				for (; length >= minimum; length -= length / (uint)dquyjj.rdaihh(36)) {
					segment = new byte[(int)length];
					if (segment != null) {
						break;
					}
				}
				if (segment == null) {
					throw new InvalidOperationException();
				}
				segments[(int)index] = segment;
				allocated += length;
				segmentEnds[(int)index] = allocated;
				index += (uint)dquyjj.rdaihh(1);
			}
			// Running out of slots before size is covered also throws.
			if (allocated < size) {
				throw new InvalidOperationException();
			}
		}
		public byte this[uint position] {
			get {
				// The index is the first segment whose end is above position, and the offset
				// subtracts the end before it. With ends 100 and 250, position 180 maps to offset
				// 80. Positions past the last end fall back to the first byte of the first
				// segment.
				if (position < segmentEnds[dquyjj.rdaihh(0)]) {
					return segments[dquyjj.rdaihh(0)][(int)position];
				}
				for (uint i = (uint)dquyjj.rdaihh(1); (long)(ulong)i < segmentEnds.Length; i += (uint)dquyjj.rdaihh(1)) {
					if (position < segmentEnds[(int)i]) {
						return segments[(int)i][(int)(position - segmentEnds[(int)i - dquyjj.rdaihh(1)])];
					}
				}
				return segments[dquyjj.rdaihh(0)][dquyjj.rdaihh(0)];
			}
			set {
				if (position < segmentEnds[dquyjj.rdaihh(0)]) {
					segments[dquyjj.rdaihh(0)][(int)position] = value;
					return;
				}
				for (uint i = (uint)dquyjj.rdaihh(1); (long)(ulong)i < segmentEnds.Length; i += (uint)dquyjj.rdaihh(1)) {
					if (position < segmentEnds[(int)i]) {
						segments[(int)i][(int)(position - segmentEnds[(int)i - dquyjj.rdaihh(1)])] = value;
						return;
					}
				}
				segments[dquyjj.rdaihh(0)][dquyjj.rdaihh(0)] = value;
			}
		}
		public void Locate(uint position, out byte[] segment, out uint offset) {
			if (position < segmentEnds[dquyjj.rdaihh(0)]) {
				segment = segments[dquyjj.rdaihh(0)];
				offset = position;
				return;
			}
			for (uint i = (uint)dquyjj.rdaihh(1); (long)(ulong)i < segmentEnds.Length; i += (uint)dquyjj.rdaihh(1)) {
				if (position < segmentEnds[(int)i]) {
					segment = segments[(int)i];
					offset = position - segmentEnds[(int)i - dquyjj.rdaihh(1)];
					return;
				}
			}
			segment = segments[dquyjj.rdaihh(0)];
			offset = (uint)dquyjj.rdaihh(0);
		}
		/// <summary>
		/// Bytes are copied one at a time, so when distance is less than length, bytes just written
		/// are read again and a short run repeats. Both source and position wrap through mask.
		/// </summary>
		public void CopyBack(uint length, uint distance, ref uint position, uint mask) {
			uint source = position - distance;
			while (length-- > (uint)dquyjj.rdaihh(0)) {
				uint target = position;
				uint current = source;
				source = current + (uint)dquyjj.rdaihh(1);
				byte value = this[current & mask];
				this[target] = value;
				position = position + (uint)dquyjj.rdaihh(1) & mask;
			}
		}
		public void CopyTo(byte[] destination, uint destinationIndex, uint sourceIndex, uint count) {
			for (uint i = (uint)dquyjj.rdaihh(0); i < count; i += (uint)dquyjj.rdaihh(1)) {
				destination[(int)(destinationIndex + i)] = this[sourceIndex + i];
			}
		}
		/// <summary>
		/// Gives the bytes left in the segment holding position, capped at maximum, or zero past
		/// the last end.
		/// </summary>
		public uint AvailableInSegment(uint position, uint maximum) {
			for (uint i = (uint)dquyjj.rdaihh(0); (long)(ulong)i < segmentEnds.Length; i += (uint)dquyjj.rdaihh(1)) {
				if (position < segmentEnds[(int)i]) {
					return Math.Min(segmentEnds[(int)i] - position, maximum);
				}
			}
			return (uint)dquyjj.rdaihh(0);
		}
	}
}
