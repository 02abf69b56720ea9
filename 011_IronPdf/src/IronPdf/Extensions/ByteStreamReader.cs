/*
 * Loads the whole stream into a byte array once, then reads bytes and unsigned 16- and 32-bit
 * values from that array, relative to a movable offset. The constructor repositions the stream,
 * rejects streams above a size limit, and fills the buffer. ReadUInt32 is built from ReadUInt16,
 * which is built from ReadByteAt, so every value lookup shares its offset and end-of-data check.
 */
namespace IronPdf.Extensions {
	using System.IO;

	internal sealed class ByteStreamReader {
		internal ByteStreamReader(
			Stream stream
		) {
			_stream = stream;
			_stream.Position = (long)seyvvw.vgnykc(0);
			if (_stream.Length > seyvvw.vgnykc(283)) {
				throw new System.ArgumentException(
					seyvvz.vgnykm(
					"",
					62410)
					, 
					seyvvz.vgnykm(
					"",
					59342)
				);
			}
			_length = (int)_stream.Length;
			_data = new byte[_length];
			_stream.Read(
				_data,
				seyvvw
				.vgnykc(0),
				_length 
			);
		}

		/// <summary>
		/// Copies in buffer-sized chunks, writing exactly the count each Read returns so a short
		/// final read adds no extra bytes.
		/// </summary>
		private static void CopyStream(
			Stream source, 
			Stream destination
		) {
			byte[] a = new byte[seyvvw.vgnykc(285)];

			int b;

			while ((b = source.Read(
				a, 
				seyvvw
				.vgnykc(0), 
				a.Length
			)) > seyvvw.vgnykc(0)) {
				destination.Write(
					a, 
					seyvvw.vgnykc(0), 
					b
				);
			}
		}

		/// <summary>
		/// Added to every index in ReadByteAt; changed through Offset and put back to a fixed start
		/// by Reset.
		/// </summary>
		private int _offset;
		internal byte ReadByteAt(
			int index
		) {
			// A position at or past the buffer end returns a constant byte instead of throwing, so
			// reads that run past the end still return a value.
			if (_offset + index >= _length) {
				return (byte)seyvvw.vgnykc(0);
			}
			return _data[_offset + index];
		}

		internal uint ReadUInt32(
			int index, 
			bool bigEndian
		) {
			// Without bigEndian, the half read at index is the low part and the later half is
			// scaled; with bigEndian, the first half is scaled instead.
			if ((!bigEndian ? 0 : 1) == 0) {
				return (uint)(
					ReadUInt16(
						index, 
						seyvvw.vgnykc(0) != 0
					) + 
					ReadUInt16(
						index + 
						seyvvw.vgnykc(6), 
						seyvvw.vgnykc(0) != 0
					) * 
					seyvvw.vgnykc(285)
				);
			}
			return (uint)(
				ReadUInt16(
					index, 
					seyvvw.vgnykc(1) != 0
				) *
				seyvvw.vgnykc(285) + 
				ReadUInt16(
					index + 
					seyvvw.vgnykc(6), 
					seyvvw.vgnykc(1) != 0
				)
			);
		}

		internal ushort ReadUInt16(
			int index, 
			bool bigEndian
		) {
			// Same scheme at byte level: with bigEndian the byte at index is scaled, otherwise the
			// following byte is.
			return (ushort)((!bigEndian ? 0 : 1) != 0 ? 
				ReadByteAt(index) * 
				seyvvw.vgnykc(19) + 
				ReadByteAt(index + 
				seyvvw.vgnykc
				(1)) : 
				ReadByteAt(
					index) + 
				ReadByteAt(
					index + 
					seyvvw.vgnykc(1)
				) * 
				seyvvw.vgnykc(19)
			);
		}

		internal int Offset {
			get {
				return _offset;
			}

			set {
				_offset = value;
			}
		}

		public void Reset() {
			_offset = seyvvw.vgnykc(0);
		}

		private readonly byte[] _data;
		private readonly int _length;
		private readonly Stream _stream;

		public byte[] Data {
			get {
				return _data;
			}
		}

		public int Length {
			get {
				return _length;
			}
		}

		public Stream Stream {
			get {
				return _stream;
			}
		}
	}
}
