/*
 * Parses a cross-reference entry in one of two layouts, chosen by IsLegacy. A legacy entry reads
 * its flags from the stream, plus an optional entry count. A newer entry takes its flags from the
 * header, then reads a version, an offset and an optional marker. The status properties answer by
 * testing flag masks, and the masks differ by layout.
 */
namespace IronPdf.Extensions
{
	internal class PdfXref : DictionaryBase
	{
		private ushort _flags;
		private int? _entryCount;
		private short? _version;
		private int? _offset;
		private byte? _marker;

		public PdfXref(DictionaryBase parent, PdfEntryHeader header) : base(parent, header, PdfEntryKind.Xref)
		{
		}

		protected override void Initialize(PdfBinaryReader reader)
		{
			if (this.IsLegacy)
			{
				this.Flags = reader.ReadUShort(IntConstants.Get(3));
				// Without this flag EntryCount stays null, and for a legacy entry HasErrors then
				// reports an error.
				if (this.HasFlag((ushort)IntConstants.Get(2)))
					this.EntryCount = (int)reader.ReadUInt(IntConstants.Get(26));
				return;
			}

			this.Flags = this.HeaderFlags;
			this.Version = reader.ReadInt16();
			this.Offset = reader.ReadInt32();
			if (this.HasFlag((ushort)IntConstants.Get(171)))
				this.Marker = reader.ReadByte();
		}

		private ushort Flags
		{
			get => _flags;
			set => _flags = value;
		}

		/// <summary>
		/// True only when every bit of the mask is set, so a multi-bit mask needs all of its bits.
		/// </summary>
		private bool HasFlag(ushort flag) => (this.Flags & flag) == flag;

		internal int? EntryCount
		{
			get => _entryCount;
			private set => _entryCount = value;
		}

		internal short? Version
		{
			get => _version;
			private set => _version = value;
		}

		internal int? Offset
		{
			get => _offset;
			private set => _offset = value;
		}

		private byte? Marker
		{
			get => _marker;
			set => _marker = value;
		}

		public bool? HasStreams => this.IsLegacy ? (bool?)null : this.HasFlag((ushort)IntConstants.Get(65));

		public bool IsValid => !this.IsLegacy && !this.HasFlag((ushort)IntConstants.Get(35));

		public bool IsRepaired => this.HasFlag(1);

		public bool HasErrors => this.IsLegacy ? !this.EntryCount.HasValue : this.HasFlag((ushort)IntConstants.Get(16));

		public bool HasOldStyleXrefTable => this.HasFlag((ushort)(this.IsLegacy ? IntConstants.Get(13) : IntConstants.Get(4)));
	}
}
