/*
 * Holds directory records and tables of a tagged binary table format, plus event arguments for
 * document items and elements. TableEntry parses one directory record of tag, checksum, offset and
 * length. Each FontTable subclass takes its record from the reader's Tables map under a name from
 * EncodedStrings.Get, then calls Read in its constructor. FontWriter writes four-byte tags. The
 * event-argument classes pass a DocumentContext, together with either an item, resource and index
 * or an element, state and resource.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class PrepTable : FontTable
	{
		public const string Tag = "prep";

		private byte[] data;

		public PrepTable(FontReader reader)
			: base(reader, EncodedStrings.Get("Jxqkel", 62286))
		{
			Entry.Tag = EncodedStrings.Get("Jxqkel", 62286);
			// Replaces Entry with the record stored under the same name in reader.Tables, so Read
			// sizes its buffer from that record's Length.
			Entry = reader.Tables[EncodedStrings.Get("Jxqkel", 62286)];
			Read();
		}

		public void Read()
		{
			try
			{
				// A zero length gives an empty array, and a negative one makes the allocation
				// throw, which the catch below wraps.
				int length = Entry.Length;
				data = new byte[length];
				for (int i = 0; i < length; i++)
				{
					data[i] = Reader.ReadByte();
				}
			}
			catch (Exception innerException)
			{
				// Any exception from allocation or reading surfaces as InvalidOperationException,
				// with the original kept as the inner exception.
				throw new InvalidOperationException(Messages.FontTableReadFailed, innerException);
			}
		}
	}

	internal sealed class GsubTable : FontTable
	{
		public const string Tag = "GSUB";

		public GsubTable(FontReader reader)
			: base(reader, EncodedStrings.Get("Jxqkel", 60247))
		{
			Entry.Tag = EncodedStrings.Get("Jxqkel", 60247);
			Entry = reader.Tables[EncodedStrings.Get("Jxqkel", 60247)];
			Read();
		}

		public void Read()
		{
		}
	}

	internal sealed class FontWriter : BinaryStreamWriter
	{
		public FontWriter(System.IO.Stream stream)
			: base(stream)
		{
		}

		/// <summary>
		/// Keeps only the low 8 bits of each character and ignores characters past the fourth; a
		/// shorter string throws IndexOutOfRangeException.
		/// </summary>
		public void WriteTag(string tag)
		{
			WriteByte((byte)tag[0]);
			WriteByte((byte)tag[1]);
			WriteByte((byte)tag[2]);
			WriteByte((byte)tag[3]);
		}
	}

	/// <summary>
	/// PaddedLength rounds Length up to a multiple of four, for example 5 gives 8 and 8 stays 8.
	/// </summary>
	internal sealed class TableEntry
	{
		public uint Checksum;

		public FontTable Table;

		public int Length;

		public int Offset;

		public string Tag;

		public TableEntry()
		{
		}

		public TableEntry(string tag)
		{
			Tag = tag;
		}

		public void Read(FontReader reader)
		{
			Tag = reader.ReadTag();
			Checksum = reader.ReadUInt32();
			Offset = reader.ReadInt32();
			// The unsigned length is cast unchecked, so values above int.MaxValue become negative.
			Length = (int)reader.ReadUInt32();
		}

		/// <summary>
		/// The initializer runs in textual order, so it reads the fields in the same order as Read.
		/// </summary>
		public static TableEntry FromReader(FontReader reader)
		{
			return new TableEntry
			{
				Tag = reader.ReadTag(),
				Checksum = reader.ReadUInt32(),
				Offset = reader.ReadInt32(),
				Length = (int)reader.ReadUInt32()
			};
		}

		/// <summary>
		/// Gets the table length including padding.
		/// </summary>
		public int PaddedLength => Length + 3 & -4;
	}

	internal abstract class ContextEventArgs : EventArgs
	{
		private DocumentContext context;

		public DocumentContext Context
		{
			get
			{
				return context;
			}
			set
			{
				context = value;
			}
		}
	}

	internal sealed class ItemEventArgs : ContextEventArgs
	{
		private DocumentItem item;

		private PdfResource resource;

		private int index;

		public DocumentItem Item
		{
			get
			{
				return item;
			}
			// Only assembly code can set Item, while Resource and Index are public.
			internal set
			{
				item = value;
			}
		}

		public PdfResource Resource
		{
			get
			{
				return resource;
			}
			set
			{
				resource = value;
			}
		}

		public int Index
		{
			get
			{
				return index;
			}
			set
			{
				index = value;
			}
		}
	}

	/// <summary>
	/// Every setter is internal, so handlers outside the assembly can only read these values.
	/// </summary>
	internal sealed class ElementEventArgs : ContextEventArgs
	{
		private DocumentElement element;

		private ElementState state;

		private PdfResource resource;

		public DocumentElement Element
		{
			get
			{
				return element;
			}
			internal set
			{
				element = value;
			}
		}

		public ElementState State
		{
			get
			{
				return state;
			}
			internal set
			{
				state = value;
			}
		}

		public PdfResource Resource
		{
			get
			{
				return resource;
			}
			internal set
			{
				resource = value;
			}
		}
	}
}
