/*
 * SeekableBuffer copies a whole stream into a byte array and reads bytes, 16-bit words and 32-bit
 * double words in little- or big-endian order at offsets relative to a movable position, yielding
 * zero past the end. ExportElementBase keeps the exporter, document data and a fresh export state,
 * sets itself as the exporter's owner when built, and creates its lookup table through the
 * subclass's CreateLookupTable on first access.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	/// <summary>
	///     A helper class to wrap a MemoryStream,
	///     so it becomes seekable.
	/// </summary>
	internal sealed class SeekableBuffer
	{
		private int pos;
		private readonly byte[] buffer;
		private readonly int length;
		private readonly Stream stream;

		internal SeekableBuffer(Stream stream)
		{
			this.stream = stream;

			// Streams longer than int.MaxValue are rejected because the copy is an int-indexed
			// array.
			if (stream.Length > int.MaxValue)
				throw new ArgumentException(strings.InvalidFileSpec, nameof(stream));

			// Rewinds so the copy starts at the first byte whatever position the caller left.
			stream.Position = 0;
			length = (int) stream.Length;
			buffer = new byte[length];
			stream.Read(buffer, 0, length);
		}

		private static void CopyStream(Stream input, Stream output)
		{
			var buffer = new byte[0x10000];
			int len;
			while ((len = input.Read(buffer, 0, buffer.Length)) > 0) output.Write(buffer, 0, len);
		}

		internal byte Byte(int offset)
		{
			// Any position at or past Length reads as 0, so multi-byte reads near the end are
			// zero-padded.
			var position = pos + offset;
			return position >= length ? (byte) 0 : buffer[position];
		}

		internal uint DWord(int offset, bool bigEndian = false)
		{
			// Little-endian bytes 01 02 03 04 give 0x0201 + 0x0403 * 0x10000 = 0x04030201;
			// big-endian gives 0x01020304.
			return (uint) (!bigEndian
				? Word(offset) + Word(offset + 2) * 0x10000
				: Word(offset, true) * 0x10000 + Word(offset + 2, true));
		}

		internal ushort Word(int offset, bool bigEndian = false)
		{
			return (ushort) (bigEndian
				? Byte(offset) * 256 + Byte(offset + 1)
				: Byte(offset) + Byte(offset + 1) * 256);
		}

		internal int Pos
		{
			get => pos;
			set => pos = value;
		}

		public void Reset()
		{
			pos = 0;
		}

		public byte[] Buffer => buffer;

		public int Length => length;

		public Stream Stream => stream;
	}

	internal abstract class ExportElementBase
	{
		private LookupTable lookupTable;

		private ExportSource source;

		private ExportState state;

		internal readonly PdfDocumentData pdfDocument;

		internal Exporter exporter;

		protected ExportElementBase(ExportSource source, Exporter exporter, PdfDocumentData pdfDocument)
		{
			State = new ExportState();
			this.exporter = exporter;
			this.pdfDocument = pdfDocument;
			// A null exporter throws here, since Owner is set on it.
			exporter.Owner = this;
			this.source = source;
		}

		internal abstract LookupTable CreateLookupTable();

		public bool HasLookupTable => lookupTable != null;

		public LookupTable LookupTable
		{
			get
			{
				// Built once; later reads return the same instance while it stays non-null.
				if (!HasLookupTable) lookupTable = CreateLookupTable();
				return lookupTable;
			}
			private set => lookupTable = value;
		}

		public ExportState State
		{
			get => state;
			private set => state = value;
		}
	}
}
