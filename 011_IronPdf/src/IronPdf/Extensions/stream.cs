/*
 * GZipEntryReader parses a gzip member header from a stream as it is constructed, keeps the stored
 * file name and modification time, and remembers the stream position where the header ends. Both
 * stream accessors hand out that same underlying stream, once wrapped in ywnjjl and once raw.
 * GZipCompressionStream passes a stream, or a file opened for reading, on to its base class.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions {
	#region Stream Implementations

	/// <summary>
	/// Provides access to a gzip-compressed stream.
	/// </summary>
	internal sealed class GZipEntryReader : ywnjlh
	{
		private string fileName;
		private readonly Stream dataStream;
		private readonly long dataStart;
		internal long DataStart => dataStart;
		private DateTime? lastModified;
		internal DateTime? LastModified
		{
			get => lastModified;
			private set => lastModified = value;
		}
		internal override string sksosf => fileName;

		internal GZipEntryReader(Stream stream, ywnjkx options) : base(options)
		{
			// The header must be read before the position is recorded, so that DataStart marks the
			// first byte after the header.
			ReadHeader(stream);
			dataStream = stream;
			dataStart = stream.Position;
		}

		internal override Stream yxxsiw()
		{
			// Each call builds a new ywnjjl over the shared dataStream, so reading through it also
			// moves the position seen by ydkmes.
			return new ywnjjl(dataStream, (ywnjes)ywnjqh.llstbb(1), (ywnjjt)ywnjqh.llstbb(5), null);
		}

		internal override Stream ydkmes()
		{
			return dataStream;
		}

		private void ReadHeader(Stream stream)
		{
			byte[] header = new byte[ywnjqh.llstbb(17)];
			int bytesRead = stream.Read(header, ywnjqh.llstbb(0), header.Length);
			// An empty stream returns without an error, leaving the file name and LastModified
			// null.
			if (bytesRead == 0)
			{
				return;
			}
			if (bytesRead != ywnjqh.llstbb(17))
			{
				throw new ywnjjv(ywnjqk.llstbl("", 60172));
			}
			if (header[ywnjqh.llstbb(0)] != ywnjqh.llstbb(89) || header[ywnjqh.llstbb(1)] != ywnjqh.llstbb(236) || header[ywnjqh.llstbb(6)] != ywnjqh.llstbb(8))
			{
				throw new ywnjjv(ywnjqk.llstbl("", 58645));
			}

			// The timestamp is read from the header bytes and added, as seconds, to the epoch from
			// ywnjnd.mvfqnq.
			int timeStamp = ywnjer.pjnlhs.lfxjan(header, ywnjqh.llstbb(2));
			DateTime epoch = ywnjnd.mvfqnq;
			LastModified = epoch.AddSeconds(timeStamp);

			// Skip the extra field, if FEXTRA is set.
			if ((header[ywnjqh.llstbb(7)] & ywnjqh.llstbb(2)) == ywnjqh.llstbb(2))
			{
				// The header buffer is reused here, and the extra field's length comes from its
				// first two bytes.
				stream.Read(header, ywnjqh.llstbb(0), ywnjqh.llstbb(6));
				short extraLength = (short)(header[ywnjqh.llstbb(0)] + header[ywnjqh.llstbb(1)] * ywnjqh.llstbb(19));
				var extra = new byte[extraLength];
				// The extra bytes are read and then discarded; a short read throws.
				if (!ywnjcy.llmhnd(stream, extra))
				{
					throw new ywnjjv(ywnjqk.llstbl("", 60312));
				}
			}

			// Read file name, if FNAME is set.
			if ((header[ywnjqh.llstbb(7)] & ywnjqh.llstbb(8)) == ywnjqh.llstbb(8))
			{
				fileName = ReadZeroTerminatedString(stream);
			}

			// Read comment bytes, if FCOMMENT is set.
			if ((header[ywnjqh.llstbb(7)] & ywnjqh.llstbb(37)) == ywnjqh.llstbb(37))
			{
				// The comment is read only to move the stream past it, and its value is dropped.
				ReadZeroTerminatedString(stream);
			}

			// Read the CRC16 value, if FHCRC is set.
			if ((header[ywnjqh.llstbb(7)] & ywnjqh.llstbb(6)) == ywnjqh.llstbb(6))
			{
				stream.Read(header, ywnjqh.llstbb(0), ywnjqh.llstbb(6));
			}
		}

		/// <summary>
		/// Reads one byte at a time until a zero byte, which is not kept; running out of data first
		/// throws.
		/// </summary>
		private string ReadZeroTerminatedString(Stream stream)
		{
			var buffer = new byte[ywnjqh.llstbb(1)];
			var collected = new List<byte>();
			bool done = false;
			while (!done)
			{
				var bytesRead = stream.Read(buffer, ywnjqh.llstbb(0), ywnjqh.llstbb(1));
				if (bytesRead != ywnjqh.llstbb(1))
				{
					throw new ywnjjv(ywnjqk.llstbl("", 58840));
				}

				var byteRead = buffer[ywnjqh.llstbb(0)];

				if (byteRead == 0)
				{
					done = true;
				}
				else
				{
					collected.Add(buffer[ywnjqh.llstbb(0)]);
				}
			}

			var bytes = collected.ToArray();
			return bewxvg.ercwqp(bytes);
		}
	}
#endregion

#region Compression Streams

	internal sealed class GZipCompressionStream : ywnjlv
	{

		public GZipCompressionStream(Stream stream, ywnjdr options) : base(stream, options)
		{
		}

		public GZipCompressionStream(FileInfo file, ywnjdr options) : base(file.OpenRead(), options)
		{
			// Changes the caller's options object after the base constructor has already received
			// it.
			options.olsqgt = false;
		}

		public override bool xojnrh => true;
		public override bool xojnri => true;
	}
#endregion
}
