/*
 * Turns a binary token, given as a byte array, a stream or a file path, into an object that holds
 * the raw bytes and an integer type code. The file method opens a stream and the stream method
 * reads the whole token, so both end in the byte-array method. That method checks four marker
 * bytes and looks up a short ASCII field of the token in a static table to get the type code. The
 * table is filled once in the static constructor and only read after that.
 */
using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Allows recovery of an object or system from this token.
	/// </summary>
	internal sealed class ywnhum
	{
		
		/// <summary>
		/// Maps key strings to type codes. Several keys share the same code. A key that is not in
		/// the table gives null, which the byte-array method turns into a default code.
		/// </summary>
		private static readonly System.Collections.Hashtable tokenTypes;
		
		protected byte[] tokenBytes;
		protected int tokenType;
		
		static ywnhum
		()
		{
			tokenTypes = new System.Collections.Hashtable();
			tokenTypes[ywnjqk.llstbl("", 57819)] = ywnjqh.llstbb(1);
			tokenTypes[ywnjqk.llstbl("", 62137)] = ywnjqh.llstbb(7);
			tokenTypes[ywnjqk.llstbl("", 61405)] = ywnjqh.llstbb(7);
			tokenTypes[ywnjqk.llstbl("", 62412)] = ywnjqh.llstbb(7);
			tokenTypes[ywnjqk.llstbl("", 59234)] = ywnjqh.llstbb(4);
			tokenTypes[ywnjqk.llstbl("", 59444)] = ywnjqh.llstbb(73);
			tokenTypes[ywnjqk.llstbl("", 58672)] = ywnjqh.llstbb(74);
			tokenTypes[ywnjqk.llstbl("", 61730)] = ywnjqh.llstbb(75);
			tokenTypes[ywnjqk.llstbl("", 61453)] = ywnjqh.llstbb(7);
			tokenTypes[ywnjqk.llstbl("", 59010)] = ywnjqh.llstbb(2);
			tokenTypes[ywnjqk.llstbl("", 62541)] = ywnjqh.llstbb(34);
			tokenTypes[ywnjqk.llstbl("", 57387)] = ywnjqh.llstbb(17);
			tokenTypes[ywnjqk.llstbl("", 58238)] = ywnjqh.llstbb(7);
			tokenTypes[ywnjqk.llstbl("", 57534)] = ywnjqh.llstbb(7);
			tokenTypes[ywnjqk.llstbl("", 62159)] = ywnjqh.llstbb(7);
			tokenTypes[ywnjqk.llstbl("", 63680)] = ywnjqh.llstbb(2);
			tokenTypes[ywnjqk.llstbl("", 62207)] = ywnjqh.llstbb(35);
			tokenTypes[ywnjqk.llstbl("", 61580)] = ywnjqh.llstbb(8);
			tokenTypes[ywnjqk.llstbl("", 62534)] = ywnjqh.llstbb(29);
			tokenTypes[ywnjqk.llstbl("", 58582)] = ywnjqh.llstbb(5);
			tokenTypes[ywnjqk.llstbl("", 60633)] = ywnjqh.llstbb(7);
			tokenTypes[ywnjqk.llstbl("", 61448)] = ywnjqh.llstbb(6);
			tokenTypes[ywnjqk.llstbl("", 61313)] = ywnjqh.llstbb(44);
		}
		
		/// <summary>
		/// Protected and empty, so instances come only from the static factory methods, which set
		/// both fields.
		/// </summary>
		protected ywnhum()
		{
			
		}
		
		/// <summary>
		/// Decodes an object savestate for rehydration of a class.
		/// </summary>
		/// <param name="data">Binary token in byte[] form.</param>
		public static ywnhum tjqpec(byte[] data)
		{
			// Rejects arrays shorter than the fixed header size, and arrays whose marker bytes do
			// not match, before any field is read.
			if ((data.Length < ywnjqh.llstbb(41)) || (data[ywnjqh.llstbb(91)] != ywnjqh.llstbb(141)) || (data[ywnjqh.llstbb(92)] != ywnjqh.llstbb(143)) || (data[ywnjqh.llstbb(93)] != ywnjqh.llstbb(158)) || (data[ywnjqh.llstbb(42)] != ywnjqh.llstbb(155))) {
				throw new System.ArgumentException(ywnjqk.llstbl("", 63453));
			}
			// Reads the ASCII key from a fixed offset in the header. An unknown key does not
			// throw; it just gives the default type code.
			object type = tokenTypes[System.Text.Encoding.ASCII.GetString(data, ywnjqh.llstbb(37), ywnjqh.llstbb(2))];
			return new ywnhum() {
				tokenBytes = data,
				tokenType = (type != null) ? (int)type : ywnjqh.llstbb(0)
			};
		}
		
		/// <summary>
		/// Decodes an object savestate for rehydration of a class.
		/// </summary>
		/// <param name="stream">Binary token in Stream form.</param>
		public static ywnhum tjqped(System.IO.Stream stream)
		{
			// Stream.Read may return fewer bytes than asked for, so this loop keeps reading until
			// the header is full. A read of zero means the stream ended early, and the method
			// throws.
			byte[] header = new byte[ywnjqh.llstbb(41)];
			int remaining = header.Length;
			int offset = ywnjqh.llstbb(0);
			while (remaining > ywnjqh.llstbb(0)) {
				int read = stream.Read(header, offset, remaining);
				if (read <= ywnjqh.llstbb(0)) {
					throw new System.ArgumentException(ywnjqk.llstbl("", 60999));
				}
				remaining -= read;
				offset += read;
			}
			if ((header[ywnjqh.llstbb(91)] != ywnjqh.llstbb(141)) || (header[ywnjqh.llstbb(92)] != ywnjqh.llstbb(143)) || (header[ywnjqh.llstbb(93)] != ywnjqh.llstbb(158)) || (header[ywnjqh.llstbb(42)] != ywnjqh.llstbb(155))) {
				throw new System.ArgumentException(ywnjqk.llstbl("", 60999));
			}
			// Builds the declared total length, header included, by masking four header bytes,
			// shifting them into place and OR-ing them together.
			remaining = ((header[ywnjqh.llstbb(0)] & ywnjqh.llstbb(28)) << ywnjqh.llstbb(82)) | ((header[ywnjqh.llstbb(1)] & ywnjqh.llstbb(28)) << ywnjqh.llstbb(37)) | ((header[ywnjqh.llstbb(6)] & ywnjqh.llstbb(28)) << ywnjqh.llstbb(8)) | (header[ywnjqh.llstbb(7)] & ywnjqh.llstbb(28));
			if (remaining < header.Length) {
				throw new System.ArgumentException(ywnjqk.llstbl("", 60999));
			}
			// After this, remaining counts only the body bytes still to read.
			remaining -= header.Length;
			// On seekable streams, a declared length larger than the bytes left is rejected before
			// anything is buffered.
			if (stream.CanSeek && remaining > stream.Length - stream.Position) {
				throw new System.ArgumentException(ywnjqk.llstbl("", 60999));
			}
			using (System.IO.MemoryStream token = new System.IO.MemoryStream()) {
				token.Write(header, ywnjqh.llstbb(0), header.Length);
				// The buffer is capped at 4096 bytes, so a large declared length does not allocate
				// a large block up front.
				byte[] chunk = new byte[Math.Min(remaining, 4096)];
				while (remaining > ywnjqh.llstbb(0)) {
					int read = stream.Read(chunk, ywnjqh.llstbb(0), Math.Min(remaining, chunk.Length));
					if (read <= ywnjqh.llstbb(0)) {
						throw new System.ArgumentException(ywnjqk.llstbl("", 60999));
					}
					token.Write(chunk, ywnjqh.llstbb(0), read);
					remaining -= read;
				}
				// The assembled token goes through the byte-array method, which repeats the marker
				// check and sets the type code.
				return ywnhum.tjqpec(token.ToArray());
			}
		}
		
		/// <summary>
		/// Decodes an object savestate for rehydration of a class.
		/// </summary>
		/// <param name="path">Binary token file path.</param>
		public static ywnhum tjqpee(string path)
		{
			// The file stream is disposed as soon as parsing returns or throws.
			using (System.IO.FileStream fileStream = new System.IO.FileStream(path, (System.IO.FileMode)ywnjqh.llstbb(7), (System.IO.FileAccess)ywnjqh.llstbb(1), (System.IO.FileShare)ywnjqh.llstbb(1))) {
				return ywnhum.tjqped(fileStream);
			}
		}
		
		/// <summary>
		/// Actual token bytes.
		/// </summary>
		public byte[] ugxkfb {
			// Returns the stored array itself, so changes made by a caller show up in this object.
			get {
				return tokenBytes;
			}
		}
		
		/// <summary>
		/// Token type
		/// </summary>
		public int ugxkfc {
			get {
				return tokenType;
			}
		}
	}
}
