/*
 * Reads bits from a byte buffer, tracking a byte offset and a bit offset within it. Peek and
 * PeekBits look ahead without moving either offset, Skip moves forward through Advance, and Reset
 * puts both offsets back to one shared value.
 */
using System;

namespace IronPdf.Extensions {
	internal partial class BitReader {
		public const int BufferSize = 32768;

		public int BytePosition;

		public int BitPosition;

		public bool UsesExternalBuffer;

		public byte[] Buffer;

		public void Skip(uint bitCount) {
			Advance(bitCount);
		}

		/// <summary>
		/// Returns the same value as PeekBits and leaves both offsets unchanged.
		/// </summary>
		public uint Peek() {
			return PeekBits();
		}

		private void SetBuffer(byte[] buffer) {
			Buffer = buffer;
			UsesExternalBuffer = (lmbyhb.ykscjw(1) != 0);
		}

		public void Reset() {
			BytePosition = (BitPosition = lmbyhb.ykscjw(0));
		}

		/// <summary>
		/// Joins three bytes from BytePosition, shifts right by an amount set by BitPosition, then
		/// masks the result, so three bytes must exist from BytePosition.
		/// </summary>
		public uint PeekBits() => (((uint)Buffer[BytePosition] << lmbyhb.ykscjw(35) | (uint)Buffer[BytePosition + lmbyhb.ykscjw(1)] << lmbyhb.ykscjw(2) | Buffer[BytePosition + lmbyhb.ykscjw(7)]) >> (lmbyhb.ykscjw(2) - BitPosition & lmbyhb.ykscjw(93)) & (uint)lmbyhb.ykscjw(164));

		/// <summary>
		/// Joins four bytes, shifts them left by BitPosition, and fills the low bits from a fifth
		/// byte.
		/// </summary>
		public uint PeekDoubleWord() => ((((uint)Buffer[BytePosition] << lmbyhb.ykscjw(86) | (uint)Buffer[BytePosition + lmbyhb.ykscjw(1)] << lmbyhb.ykscjw(35) | (uint)Buffer[BytePosition + lmbyhb.ykscjw(7)] << lmbyhb.ykscjw(2) | Buffer[BytePosition + lmbyhb.ykscjw(18)]) << (BitPosition & lmbyhb.ykscjw(93)) | (uint)Buffer[BytePosition + lmbyhb.ykscjw(8)] >> (lmbyhb.ykscjw(2) - BitPosition & lmbyhb.ykscjw(93))) & uint.MaxValue);

		/// <summary>
		/// Adds as long so a large count cannot overflow int.
		/// </summary>
		private bool ExceedsLimit(uint count) => ((BytePosition + (long)(ulong)count < lmbyhb.ykscjw(215) ? 1 : 0) == lmbyhb.ykscjw(0));
	}
}
