/*
 * Reads font data and writes font table directory entries, and gives each font processor a host
 * and settings. FontDataBuffer copies a whole stream into memory and reads bytes and 16- and
 * 32-bit values relative to a movable position. TableDirectoryEntry reads and writes the tag,
 * checksum, offset and length of one table in the same order, so entries round-trip between a
 * reader and FontWriter. The prep and GSUB table classes look up their directory entry from the
 * reader by tag when they are constructed. FontProcessor links itself to its ProcessorHost and
 * computes its result lazily.
 */
namespace IronPdf.Extensions
{
	internal sealed class FontPrepTable : esyuvh
	{
		public const string TableTag = "prep";
		private byte[] instructions;
		/// <summary>
		/// The base receives the same key that is then used to fetch this table's directory entry
		/// from the reader's lookup, and that entry replaces the field before leetgt runs.
		/// </summary>
		public FontPrepTable(esyuvf reader) : base(reader, esyylf.vnctqi(615303))
		{
			this.rfwsrg.Tag = esyylf.vnctqi(615303);
			this.rfwsrg = reader.delmxv[esyylf.vnctqi(615303)];
			this.leetgt();
		}
	}
}
namespace IronPdf.Extensions
{
	internal sealed class GsubTable : esyuvh
	{
		public const string TableTag = "GSUB";
		public GsubTable(esyuvf reader) : base(reader, esyylf.vnctqi(615308))
		{
			this.rfwsrg.Tag = esyylf.vnctqi(615308);
			this.rfwsrg = reader.delmxv[esyylf.vnctqi(615308)];
			this.Parse();
		}
		public void Parse()
		{
		}
	}
}
namespace IronPdf.Extensions
{
	internal sealed class FontWriter : esyuus
	{
		public FontWriter(System.IO.Stream output) : base(output)
		{
		}
	}
}
namespace IronPdf.Extensions
{
	/// <summary>
	/// Read and FromReader consume the fields in the same order as Write emits them, so a written
	/// entry reads back field for field.
	/// </summary>
	internal sealed class TableDirectoryEntry
	{
		public uint Checksum;
		public esyuvh Table;
		public int Length;
		public int Offset;
		public string Tag;
		public TableDirectoryEntry()
		{
		}
		public TableDirectoryEntry(string tag)
		{
			this.Tag = tag;
		}
		public void Read(esyuvf reader)
		{
			this.Tag = reader.giuvmn();
			this.Checksum = reader.giuvme();
			this.Offset = reader.giuvmd();
			// The length is stored as an unsigned 32-bit value and cast to int, so very large
			// values would turn negative.
			this.Length = (int)reader.giuvme();
		}
		public static TableDirectoryEntry FromReader(esyuvf reader)
		{
			return new TableDirectoryEntry
			{
				Tag = reader.giuvmn(),
				Checksum = reader.giuvme(),
				Offset = reader.giuvmd(),
				Length = (int)reader.giuvme()
			};
		}
		public void Write(FontWriter writer)
		{
			writer.llmqls(this.Tag);
			writer.fsvbsc(this.Checksum);
			writer.fsvbrz(this.Offset);
			writer.fsvbsc((uint)this.Length);
		}
		public int PaddedLength
		{
			get
			{
				// Operator precedence makes this (Length + constant) & mask, because the addition
				// happens before the bitwise AND.
				return this.Length + esyylg.vnctql(5) & esyylg.vnctql(35);
			}
		}
	}
}
namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds the full stream contents in one array, and every read offset is relative to Position
	/// rather than to the start of the data.
	/// </summary>
	internal sealed class FontDataBuffer
	{
		private int position;
		private readonly byte[] data;
		private readonly int length;
		private readonly System.IO.Stream stream;
		internal FontDataBuffer(System.IO.Stream source)
		{
			this.stream = source;
			// The stream is rewound first, so the copy always starts at byte zero whatever
			// position the caller left it at.
			this.stream.Position = esyylg.vnctql(0);
			if (this.stream.Length > esyylg.vnctql(1179))
			{
				throw new System.ArgumentException(esyylf.vnctqi(615305), esyylf.vnctqi(615334));
			}
			this.length = (int)this.stream.Length;
			this.data = new byte[this.length];
			int read = esyylg.vnctql(0), n;
			while (read < this.length && (n = this.stream.Read(this.data, read, this.length - read)) > 0) read += n;
		}
		/// <summary>
		/// Copies the input to the output in buffer-sized chunks until Read returns no more bytes.
		/// </summary>
		private static void CopyStream(System.IO.Stream input, System.IO.Stream output)
		{
			byte[] array = new byte[esyylg.vnctql(1181)];
			int count;
			while ((count = input.Read(array, esyylg.vnctql(0), array.Length)) > esyylg.vnctql(0))
			{
				output.Write(array, esyylg.vnctql(0), count);
			}
		}
		internal byte ReadByteAt(int offset)
		{
			// A read at or past the end returns a fixed fallback byte instead of throwing, so the
			// multi-byte readers below also tolerate truncated data.
			if (this.position + offset >= this.length)
			{
				return (byte)esyylg.vnctql(0);
			}
			return this.data[this.position + offset];
		}
		internal uint ReadUInt32At(int offset, bool bigEndian)
		{
			// The flag selects which of the two 16-bit halves supplies the high part of the result
			// before they are combined with a multiplier.
			if ((bigEndian ? 1 : 0) == esyylg.vnctql(0))
			{
				return (uint)(this.ReadUInt16At(offset, esyylg.vnctql(0) != 0) + this.ReadUInt16At(offset + esyylg.vnctql(4), esyylg.vnctql(0) != 0) * esyylg.vnctql(1181));
			}
			return (uint)(this.ReadUInt16At(offset, esyylg.vnctql(2) != 0) * esyylg.vnctql(1181) + this.ReadUInt16At(offset + esyylg.vnctql(4), esyylg.vnctql(2) != 0));
		}
		internal ushort ReadUInt16At(int offset, bool bigEndian)
		{
			// In big-endian mode the first byte is scaled as the high byte; otherwise the second
			// byte is.
			return (ushort)(bigEndian ? (this.ReadByteAt(offset) * esyylg.vnctql(18) + this.ReadByteAt(offset + esyylg.vnctql(2))) : (this.ReadByteAt(offset) + this.ReadByteAt(offset + esyylg.vnctql(2)) * esyylg.vnctql(18)));
		}
		internal int Position
		{
			get
			{
				return this.position;
			}
			set
			{
				this.position = value;
			}
		}
		public void ResetPosition()
		{
			this.position = esyylg.vnctql(0);
		}
		public byte[] Data
		{
			get
			{
				return this.data;
			}
		}
		public int Length
		{
			get
			{
				return this.length;
			}
		}
		public System.IO.Stream Stream
		{
			get
			{
				return this.stream;
			}
		}
	}
}
namespace IronPdf.Extensions
{
	/// <summary>
	/// The processor is set by FontProcessor's constructor, so a host only has a processor once one
	/// has been built with it.
	/// </summary>
	internal abstract class ProcessorHost
	{
		private FontProcessor processor;
		internal ProcessorHost() {}
		public FontProcessor Processor
		{
			get
			{
				return this.processor;
			}
			internal set
			{
				this.processor = value;
			}
		}
	}
}
namespace IronPdf.Extensions
{
	internal sealed class ProcessorSettings
	{
		internal uint firstIndex;
		internal uint lastIndex;
		internal decimal width;
		internal decimal height;
		internal decimal ascent;
		internal ProcessorSettings.Kind style;
		internal decimal descent;
		internal decimal lineGap;
		internal decimal italicAngle;
		internal uint flags;
		public ProcessorSettings()
		{
		}
		internal enum Kind
		{
			First = 0,
			Second = 1,
			Third = 2,
			Fourth = 3,
			Fifth = 4,
			Sixth = 5,
			Seventh = 6,
			Eighth = 7,
			Ninth = 8
		}
	}
}
namespace IronPdf.Extensions
{
	internal abstract partial class FontProcessor
	{
		private ProcessorResult result;
		private esyuwe source;
		internal readonly esyuns context;
		internal ProcessorHost host;
		private ProcessorSettings settings = new ProcessorSettings();
		protected FontProcessor(esyuwe source, ProcessorHost host, esyuns context)
		{
			this.host = host;
			this.context = context;
			// Registers this processor as the host's back-reference before any result is computed.
			host.Processor = this;
			this.source = source;
		}
		public bool HasResult
		{
			get
			{
				return this.result != null;
			}
		}
		public ProcessorResult Result
		{
			get
			{
				// The result is built by ttfgoh on first access and then cached; if ttfgoh
				// returned null, each later access would call it again.
				if (!this.HasResult)
				{
					this.result = this.ttfgoh();
				}
				return this.result;
			}
			private set
			{
				this.result = value;
			}
		}
		public ProcessorSettings Settings
		{
			get
			{
				return this.settings;
			}
			private set
			{
				this.settings = value;
			}
		}
	}
}
namespace IronPdf.Extensions
{
	internal abstract class ProcessorResult
	{
		protected ProcessorResult()
		{
		}
	}
}
