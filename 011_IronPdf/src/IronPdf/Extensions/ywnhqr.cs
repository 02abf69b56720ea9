/*
 * Wraps a stream so that one value can be pushed back and returned by the next read. Every other
 * member passes straight to the inner stream.
 */
namespace IronPdf.Extensions {
	using System.IO;
	using System;
	internal sealed class ywnhqr : Stream {
		private readonly Stream inner;
		/// <summary>
		/// A value of -1 marks the push-back slot as empty.
		/// </summary>
		private int pushedBack = -1;
		public ywnhqr(Stream stream) {
			inner = stream;
		}
		public override void Flush() {
			inner.Flush();
		}
		public override int Read(byte[] buffer, int offset, int count) {
			if (pushedBack != -1) {
				buffer[offset] = (byte)pushedBack;
				pushedBack = -1;
				// When this check passes, the call returns with only the pushed-back value in the
				// buffer and the inner stream is not read. Otherwise inner.Read fills the buffer
				// from the same offset, writing over the pushed-back value.
				if (count > ywnjqh.llstbb(0)) {
					return ywnjqh.llstbb(1);
				}
			}
			return inner.Read(buffer, offset, count);
		}

		public override int ReadByte() {
			if (pushedBack != -1) {
				int value = pushedBack;
				pushedBack = -1;
				return value;
			}
			return inner.ReadByte();
		}


		/// <summary>
		/// Seeking or setting Position leaves a pushed-back value in place, so the next read still
		/// returns it.
		/// </summary>
		public override long Seek(long offset, SeekOrigin origin) {
			return inner.Seek(offset, origin);
		}
		public override void SetLength(long value) {
			inner.SetLength(value);
		}
		public void dkqwyh(int value) {
			// Only one value can wait at a time. Pushing a second one before the first is read
			// throws InvalidOperationException.
			if (pushedBack != -1) {
				throw new InvalidOperationException(ywnjqk.llstbl("Zk}iZkSk\x00\xbc", 63696));
			}
			pushedBack = value & ywnjqh.llstbb(28);
		}
		public override void Write(byte[] buffer, int offset, int count) {
			inner.Write(buffer, offset, count);
		}
		public override void WriteByte(byte value) {
			inner.WriteByte(value);
		}
		public override bool CanRead {
			get {
				return inner.CanRead;
			}
		}
		public override bool CanSeek {
			get {
				return inner.CanSeek;
			}
		}
		public override bool CanWrite {
			get {
				return inner.CanWrite;
			}
		}
		public override long Length {
			get {
				return inner.Length;
			}
		}
		public override long Position {
			get {
				return inner.Position;
			}
			set {
				inner.Position = value;
			}
		}
	}
}
