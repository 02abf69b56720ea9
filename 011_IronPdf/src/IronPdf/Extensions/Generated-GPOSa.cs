/*
 * Declares font table types, a writer bound to a stream and a table directory entry. The entry
 * records a table's tag, checksum, offset and length as they are read from a FontReader, and can
 * report a padded length.
 */
#pragma warning disable 1591
namespace IronPdf.Extensions {
	using System.IO;
	
	internal sealed class FontProgramTable : FontTableBase {
		
		// table name
		public const string TableName = "fpgm";
		
		private byte[] data;

	}
	
	internal sealed class ControlValueProgramTable : FontTableBase {
		
		// table name
		public const string TableName = "prep";
		
		private byte[] data;

	}
	
	internal sealed class GlyphSubstitutionTable : FontTableBase {
		
		// table name
		public const string TableName = "GSUB";

		public void Load() {
		}
	}
	
	internal sealed class FontFileWriter : FontBinaryWriter {
		
		public FontFileWriter(System.IO.Stream stream) : base(stream) {
		}

	}
	
	internal sealed class TableDirectoryEntry {
		
		public uint CheckSum;
		
		public FontTableBase Table;
		
		public int Length;
		
		public int Offset;
		
		public string Tag;

		public TableDirectoryEntry() {
		}
		
		/// <summary>
		/// Only Tag is set here; CheckSum, Offset and Length stay 0 and Table stays null until
		/// assigned.
		/// </summary>
		public TableDirectoryEntry(string tag) {
			Tag = tag;
		}

		/// <summary>
		/// The reads run in stream order: tag, checksum, offset, then length. Reordering these
		/// calls would assign the bytes to the wrong fields.
		/// </summary>
		public static TableDirectoryEntry Read(FontReader reader) {
			return new TableDirectoryEntry {Tag = reader.ReadTag(), CheckSum = reader.ReadUInt32(), Offset = reader.ReadInt32(), Length = (int)reader.ReadUInt32()};
		}

		public int PaddedLength {
			// Addition binds tighter than &, so this evaluates (Length + Get(7)) & Get(36) and
			// masks the sum rather than Length alone.
			get { return Length + IntConstants.Get(7) & IntConstants.Get(36); }
		}

	}

}
