/*
 * Parses a cross-reference section entry. A legacy entry reads only its flags from the stream. A
 * newer entry takes its flags from the header and reads an offset and a version, each only when
 * its flag is set.
 */
namespace IronPdf.Extensions
{
	internal class XrefSectionInfo : DictionaryBase
	{
		private ushort _flags;
		private int? _offset;
		private short? _version;

		public XrefSectionInfo(DictionaryBase parent, PdfEntryHeader header) : base(parent, header, PdfEntryKind.XrefSection)
		{
		}

		protected override void Initialize(PdfBinaryReader reader)
		{
			if (this.IsLegacy)
			{
				this.Flags = reader.ReadUShort(IntConstants.Get(3));
				return;
			}

			this.Flags = this.HeaderFlags;
			// Offset is read before Version, and a flag that is not set leaves its matching
			// property null.
			if (this.HasFlag((ushort)IntConstants.Get(2)))
				this.Offset = reader.ReadInt32();
			if (this.HasFlag((ushort)IntConstants.Get(4)))
				this.Version = reader.ReadInt16();
		}

		private ushort Flags
		{
			get => _flags;
			set => _flags = value;
		}

		private bool HasFlag(ushort flag) => (this.Flags & flag) == flag;

		internal int? Offset
		{
			get => _offset;
			private set => _offset = value;
		}

		internal short? Version
		{
			get => _version;
			private set => _version = value;
		}
	}
}
