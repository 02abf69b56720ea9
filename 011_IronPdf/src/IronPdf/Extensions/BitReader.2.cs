/*
 * Peeks bits from a byte buffer at a cursor made of Position and BitOffset, joining bytes from
 * Position onward and then shifting and masking them by BitOffset.
 */
using System;
namespace IronPdf.Extensions {
	internal partial class BitReader {
		public const int BufferSize = 32768;
		public int Position;
		public int BitOffset;
		public bool ExternalBuffer;
		public byte[] Buffer;
		public BitReader(bool allocate) {
			ExternalBuffer = dquyjj.rdaihh(0) != 0;
			// Without allocate, Buffer stays null, and both Peek methods index it, so it must be
			// assigned before reading.
			if (allocate) {
				Buffer = new byte[dquyjj.rdaihh(3036)];
			} else {
				Buffer = null;
			}
		}
		public void Advance(uint bits) {
			sdygkg(bits);
		}
		public uint Peek() {
			return PeekShort();
		}
		private void SetBuffer(byte[] buffer) {
			Buffer = buffer;
			ExternalBuffer = dquyjj.rdaihh(1) != 0;
		}
		public void Reset() {
			Position = BitOffset = dquyjj.rdaihh(0);
		}
		public uint PeekShort() {
			// Reads the byte at Position and the two after it, so all three must lie inside
			// Buffer.
			return ((uint)Buffer[Position] << dquyjj.rdaihh(35) | (uint)Buffer[Position + dquyjj.rdaihh(1)] << dquyjj.rdaihh(4) | Buffer[Position + dquyjj.rdaihh(2)]) >> (dquyjj.rdaihh(4) - BitOffset & dquyjj.rdaihh(94)) & (uint)dquyjj.rdaihh(1198);
		}
		public uint PeekInt() {
			// After the left shift by BitOffset, a further byte read at a looked-up index fills
			// the low bits.
			return (((uint)Buffer[Position] << dquyjj.rdaihh(87) | (uint)Buffer[Position + dquyjj.rdaihh(1)] << dquyjj.rdaihh(35) | (uint)Buffer[Position + dquyjj.rdaihh(2)] << dquyjj.rdaihh(4) | Buffer[Position + dquyjj.rdaihh(3)]) << (BitOffset & dquyjj.rdaihh(94)) | (uint)Buffer[Position + dquyjj.rdaihh(13)] >> (dquyjj.rdaihh(4) - BitOffset & dquyjj.rdaihh(94))) & uint.MaxValue;
		}
		private bool IsBeyondLimit(uint count) {
			// count is widened to long so that Position plus count cannot overflow int.
			return (Position + (long)(ulong)count < dquyjj.rdaihh(2105) ? 1 : 0) == dquyjj.rdaihh(0);
		}
	}
}
