/*
 * Stores bytes across several arrays, so that global indices map to one array and an offset within
 * it. segmentEnds holds the running end of each segment, and the indexer searches it to find the
 * right array. CopyMatch, CopyTo and GetContiguousLength all go through the indexer or through
 * segmentEnds, so they read and write the same store.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions {
	internal class SegmentedBuffer {
		private const int MaxSegments = 32;

		private readonly byte[][] segments = new byte[lmbyhb.ykscjw(36)][];

		/// <summary>
		/// segmentEnds[i] is the exclusive global end of segment i, and segment i begins at
		/// segmentEnds[i-1].
		/// </summary>
		private readonly uint[] segmentEnds = new uint[lmbyhb.ykscjw(36)];

		public SegmentedBuffer() {
		}

		/// <summary>
		/// Drops every array reference but leaves segmentEnds as they were.
		/// </summary>
		private void Clear() {
			uint index = (uint)lmbyhb.ykscjw(0);
			while ((long)(ulong)index < segments.Length) {
				byte[] segment = segments[(int)index];
				if (segment != null) {
					segments[(int)index] = null;
				}

				index += (uint)lmbyhb.ykscjw(1);
			}
		}

		/// <summary>
		/// With ends {4, 10}, index 7 misses segment 0, then maps to segment 1 at offset 7 - 4 = 3.
		/// An index past every end reads or writes element 0 of segment 0.
		/// </summary>
		public byte this[uint index] {
			get {
				if (index < segmentEnds[lmbyhb.ykscjw(0)]) {
					return segments[lmbyhb.ykscjw(0)][(int)index];
				}

				for (uint segment = (uint)lmbyhb.ykscjw(1); (long)(ulong)segment < segmentEnds.Length; segment += (uint)lmbyhb.ykscjw(1)) {
					if (index < segmentEnds[(int)segment]) {
						return segments[(int)segment][(int)(index - segmentEnds[(int)segment - lmbyhb.ykscjw(1)])];
					}
				}

				return segments[lmbyhb.ykscjw(0)][lmbyhb.ykscjw(0)];
			}
			set {
				if (index < segmentEnds[lmbyhb.ykscjw(0)]) {
					segments[lmbyhb.ykscjw(0)][(int)index] = value;
					return;
				}

				for (uint segment = (uint)lmbyhb.ykscjw(1); (long)(ulong)segment < segmentEnds.Length; segment += (uint)lmbyhb.ykscjw(1)) {
					if (index < segmentEnds[(int)segment]) {
						segments[(int)segment][(int)(index - segmentEnds[(int)segment - lmbyhb.ykscjw(1)])] = value;
						return;
					}
				}

				segments[lmbyhb.ykscjw(0)][lmbyhb.ykscjw(0)] = value;
			}
		}

		/// <summary>
		/// Copies one byte at a time from distance bytes back, so an overlapping copy repeats
		/// recent output. For example, distance 1 and length 3 writes the previous byte three
		/// times. The source read and each position step are wrapped by mask.
		/// </summary>
		public void CopyMatch(uint length, uint distance, ref uint position, uint mask) {
			uint source = position - distance;
			while (length-- > (uint)lmbyhb.ykscjw(0)) {
				uint target = position;
				uint from = source;
				source = from + (uint)lmbyhb.ykscjw(1);
				byte value = this[from & mask];
				this[target] = value;
				position = position + (uint)lmbyhb.ykscjw(1) & mask;
			}
		}

		/// <summary>
		/// Copies through the indexer one byte at a time, so the copy may cross segment boundaries.
		/// </summary>
		public void CopyTo(byte[] destination, uint destinationIndex, uint sourceIndex, uint count) {
			for (uint offset = (uint)lmbyhb.ykscjw(0); offset < count; offset += (uint)lmbyhb.ykscjw(1)) {
				destination[(int)(destinationIndex + offset)] = this[sourceIndex + offset];
			}
		}

		/// <summary>
		/// Returns the bytes left from position to the end of its segment, capped at maxLength.
		/// </summary>
		public uint GetContiguousLength(uint position, uint maxLength) {
			for (uint segment = (uint)lmbyhb.ykscjw(0); (long)(ulong)segment < segmentEnds.Length; segment += (uint)lmbyhb.ykscjw(1)) {
				if (position < segmentEnds[(int)segment]) {
					return System.Math.Min(segmentEnds[(int)segment] - position, maxLength);
				}
			}

			return (uint)lmbyhb.ykscjw(0);
		}
	}
}
