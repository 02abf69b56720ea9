/*
 * Turns a byte array, a stream or a file into a reader holding one slice buffer and a numeric
 * slice type. The stream and file paths both end in the byte-array Create. The stream path reads a
 * fixed-size header, takes the total slice length from four of its bytes, then reads the rest. The
 * byte-array path checks the header again and looks the type up in a shared static table.
 */
using System;
using System.Collections;
using System.IO;// used for the Stream Objects
using System.Text;// For class Encoding

namespace IronPdf.Extensions
{
	/// <summary>
	/// Reads a data slice and its type from a byte array, a stream or a file.
	/// </summary>
	internal sealed class RenderingSliceReader
	{
		/// <summary>
		/// Maps two-character ASCII codes to type numbers. It is filled once and only read
		/// afterwards.
		/// </summary>
		private static readonly Hashtable SliceTypes;

		/// <summary>
		/// The indexer overwrites on assignment, so if a key appears twice, the later line wins.
		/// </summary>
		static RenderingSliceReader()
		{
			SliceTypes = new Hashtable();
			SliceTypes[mumfwt.eyypbu("", 63217)] = mumfwq.eyypbk(7);
			SliceTypes[mumfwt.eyypbu("", 62836)] = mumfwq.eyypbk(2);
			SliceTypes[mumfwt.eyypbu("", 63449)] = mumfwq.eyypbk(7);
			SliceTypes[mumfwt.eyypbu("", 61275)] = mumfwq.eyypbk(7);
			SliceTypes[mumfwt.eyypbu("", 60825)] = mumfwq.eyypbk(7);
			SliceTypes[mumfwt.eyypbu("", 60639)] = mumfwq.eyypbk(7);
			SliceTypes[mumfwt.eyypbu("", 59575)] = mumfwq.eyypbk(35);
			SliceTypes[mumfwt.eyypbu("", 62757)] = mumfwq.eyypbk(8);
			SliceTypes[mumfwt.eyypbu("", 60981)] = mumfwq.eyypbk(7);
			SliceTypes[mumfwt.eyypbu("", 60362)] = mumfwq.eyypbk(2);
			SliceTypes[mumfwt.eyypbu("", 62600)] = mumfwq.eyypbk(34);
			SliceTypes[mumfwt.eyypbu("", 59646)] = mumfwq.eyypbk(17);
			SliceTypes[mumfwt.eyypbu("", 58256)] = mumfwq.eyypbk(7);
			SliceTypes[mumfwt.eyypbu("", 59597)] = mumfwq.eyypbk(6);
			SliceTypes[mumfwt.eyypbu("", 61592)] = mumfwq.eyypbk(4);
			SliceTypes[mumfwt.eyypbu("", 61667)] = mumfwq.eyypbk(73);
			SliceTypes[mumfwt.eyypbu("", 59845)] = mumfwq.eyypbk(7);
			SliceTypes[mumfwt.eyypbu("", 57962)] = mumfwq.eyypbk(7);
			SliceTypes[mumfwt.eyypbu("", 58958)] = mumfwq.eyypbk(1);
			SliceTypes[mumfwt.eyypbu("", 59338)] = mumfwq.eyypbk(7);
			SliceTypes[mumfwt.eyypbu("", 60729)] = mumfwq.eyypbk(29);
			SliceTypes[mumfwt.eyypbu("", 59064)] = mumfwq.eyypbk(5);
			SliceTypes[mumfwt.eyypbu("", 62671)] = mumfwq.eyypbk(74);
			SliceTypes[mumfwt.eyypbu("", 60125)] = mumfwq.eyypbk(75);
			SliceTypes[mumfwt.eyypbu("", 60826)] = mumfwq.eyypbk(44);
		}

		/// <summary>
		/// Holds the caller's array reference as given, header included. Item returns that same
		/// array.
		/// </summary>
		protected byte[] m_item;
		/// <summary>
		/// Holds the looked-up type, or the fallback value when the code is not in the table.
		/// </summary>
		protected int m_type;

		protected RenderingSliceReader() {}

		public static RenderingSliceReader Create(byte[] rgSliceBuffer)
		{
			// Rejects a buffer that is shorter than the header or whose four marker bytes do not
			// match. The stream path checks the same markers, so every path is validated here.
			if (rgSliceBuffer.Length < mumfwq.eyypbk(41) ||
				rgSliceBuffer[mumfwq.eyypbk(91)] != mumfwq.eyypbk(141) ||
				rgSliceBuffer[mumfwq.eyypbk(92)] != mumfwq.eyypbk(143) ||
				rgSliceBuffer[mumfwq.eyypbk(93)] != mumfwq.eyypbk(159) ||
				rgSliceBuffer[mumfwq.eyypbk(42)] != mumfwq.eyypbk(156))
				throw new ArgumentException(mumfwt.eyypbu("", 59174));
			RenderingSliceReader result = new RenderingSliceReader { m_item = rgSliceBuffer };
			// Hashtable returns null for a missing key, which is how an unknown code reaches the
			// fallback below.
			var z = SliceTypes[Encoding.ASCII.GetString(rgSliceBuffer, mumfwq.eyypbk(37), mumfwq.eyypbk(2))];
			result.m_type = z == null ? mumfwq.eyypbk(0) : (int)z;
			return result;
		}

		public static RenderingSliceReader Create(Stream strm)
		{
			int read = default(int);
			int size = default(int), ebuf = default(int);
			byte[] sliceData = default(byte[]);
			byte[] hdrbuf = new byte[mumfwq.eyypbk(41)];
			// the header must be read completely before it can be checked
			read = hdrbuf.Length;
			size = mumfwq.eyypbk(0);
			// A single Read may return fewer bytes than asked for, so the loop advances the offset
			// until the whole header is filled.
			while (read > mumfwq.eyypbk(0))
			{
				ebuf = strm.Read(hdrbuf, size, read);
				// A zero return means the stream ended before the header was complete.
				if (ebuf <= mumfwq.eyypbk(0))
					throw new ArgumentException(mumfwt.eyypbu("", 62092));

				read -= ebuf;
				size += ebuf;
			}
			if (hdrbuf[mumfwq.eyypbk(91)] != mumfwq.eyypbk(141) || hdrbuf[mumfwq.eyypbk(92)] != mumfwq.eyypbk(143) || hdrbuf[mumfwq.eyypbk(93)] != mumfwq.eyypbk(159) || hdrbuf[mumfwq.eyypbk(42)] != mumfwq.eyypbk(156))
				throw new ArgumentException(mumfwt.eyypbu("", 62092));

			// Builds the declared total slice length, header included, from four masked header
			// bytes shifted into place.
			read = (hdrbuf[mumfwq.eyypbk(0)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(82) |
					(hdrbuf[mumfwq.eyypbk(1)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(37) |
					(hdrbuf[mumfwq.eyypbk(6)] & mumfwq.eyypbk(28)) << mumfwq.eyypbk(8) |
					hdrbuf[mumfwq.eyypbk(7)] & mumfwq.eyypbk(28);
			// A declared length below the header size would make the remaining count negative, so
			// it is rejected.
			if (read < hdrbuf.Length)
				throw new ArgumentException(mumfwt.eyypbu("", 62092));

			// the body is collected as it arrives, so the buffer only grows with the data actually read
			using (var body = new MemoryStream())
			{
				body.Write(hdrbuf, 0, hdrbuf.Length);
				size = hdrbuf.Length;
				read -= hdrbuf.Length;
				// The chunk is capped at 81920 bytes. For example, with 100000 bytes left, the
				// reads ask for at most 81920 bytes and then 18080. With nothing left, the chunk
				// is empty and the loop is skipped.
				byte[] chunk = new byte[Math.Min(read, 81920)];
				while (read > mumfwq.eyypbk(0))
				{
					ebuf = strm.Read(chunk, 0, Math.Min(read, chunk.Length));
					if (ebuf <= mumfwq.eyypbk(0))
						throw new ArgumentException(mumfwt.eyypbu("", 62092));

					body.Write(chunk, 0, ebuf);
					read -= ebuf;
					size += ebuf;
				}
				sliceData = body.ToArray();
			}
			// The rebuilt buffer is checked again and its type resolved by the byte-array
			// overload.
			return Create(sliceData);
		}

		public static RenderingSliceReader Create(string strFile)
		{
			var fs = new FileStream(strFile, (FileMode)mumfwq.eyypbk(7), (FileAccess)mumfwq.eyypbk(1), (FileShare)mumfwq.eyypbk(1));
			var result = Create(fs);
			// The file stream is closed after reading, before the result is returned.
			fs.Dispose();
			return result;
		}

		public byte[] Item => m_item;
		public int SliceType => m_type;
	}
}
