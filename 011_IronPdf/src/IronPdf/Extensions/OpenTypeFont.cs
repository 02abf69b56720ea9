/*
 * Loads a font from a byte array, reads its offset table and table directory, then builds one
 * object per recognized table tag. Every Read method and each table constructor works through the
 * single shared position cursor, which SeekTable moves to a table's offset before that table is
 * parsed, so parsing must run one step at a time. CreateSubset makes a copy with no data and
 * attaches tables to it through SetTable. It then fills a fresh glyph table and location array
 * with only the requested glyphs. Rebuild writes the header, directory and tables into a new byte
 * array that becomes the subset's Data.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IronPdf.Extensions
{
	[DebuggerDisplay("{DebuggerDisplay}")]
	internal sealed class OpenTypeFont
	{
		/// <summary>
		/// Copies the caller's bytes into a new array before parsing, so later changes to fontBytes
		/// do not reach this font; position starts at zero, so Parse reads the header from the
		/// first byte.
		/// </summary>
		public OpenTypeFont(byte[] fontBytes, string fontName)
		{
			int length = default;
			tableRecords = new System.Collections.Generic.Dictionary<string, oqlhhl>();
			name = fontName;
			length = fontBytes.Length;
			Data = oqlhjl.xxshhg(new byte[length]);
			System.Array.Copy(fontBytes, Data.gqswmm, length);
			this.Parse();
		}

		/// <summary>
		/// Parses the given data in place; the name is read from the naming table after Parse, so
		/// that table must have been found.
		/// </summary>
		public OpenTypeFont(oqlhjl fontData)
		{
			tableRecords = new System.Collections.Generic.Dictionary<string, oqlhhl>();
			this.Data = fontData;
			this.Parse();
			this.name = this.namingTable.lthmvw;
		}

		/// <summary>
		/// Copies only the header and name and leaves Data unset; this keeps IsEmpty true, which
		/// SetTable requires before CreateSubset can attach tables.
		/// </summary>
		private OpenTypeFont(OpenTypeFont source)
		{
			offsetTable = source.offsetTable;
			name = source.name;
		}

		/// <summary>
		/// First asks oqlhgo.nrkwld for an existing font matching the byte array; only when that
		/// reports false does it build one through the single-argument overload.
		/// </summary>
		public static OpenTypeFont FromData(oqlhjl fontData)
		{
			OpenTypeFont font;
			if (oqlhgo.nrkwld(fontData.gqswmm, out font)) return font;
			font = oqlhgo.nrkwld(fontData.gqswmm);
			return font;
		}

		public string Name { get => name; }

		public UInt64 Checksum
		{
			get
			{
				// Zero means not yet computed; the result is cached, so a font whose checksum
				// really is zero is recomputed on every read.
				if (checksum == 0ul) checksum = oqlhio.aynudf(Data.gqswmm);
				return checksum;
			}
		}

		public oqlhjl Data
		{
			get => data;
			// Rejects null, so once Data is assigned HasData stays true.
			private set
			{
				if (value == null)
				{
					throw new System.InvalidOperationException(oqlkwk.mkhgyn(406679));
				}
				data = value;
			}
		}

		public bool HasData => Data != null;
		public bool IsEmpty => Data == null;

		/// <summary>
		/// Only valid on a font without data (the subset before Rebuild); a table that already
		/// belongs to another font is wrapped in oqlhgl rather than reassigned.
		/// </summary>
		public void SetTable(oqlhgp table)
		{
			if (!IsEmpty) throw new System.InvalidOperationException(oqlkwk.mkhgyn(406782));
			if (table == null) throw new System.ArgumentNullException(oqlkwk.mkhgyn(406751));
			if (table.lthmst == null) table.lthmst = this; else table = new oqlhgl(this, table);
			// A later table with the same tag replaces the earlier directory entry instead of
			// throwing.
			tableRecords[table.lthmsu.ndexkv] = table.lthmsu;
			string tag = table.lthmsu.ndexkv;
			// The typed field is set with 'as', so a table whose tag and class do not match leaves
			// that field null.
			if (tag == oqlkwk.mkhgyn(406737)) characterMap = table as oqlhgu;
			else if (tag == oqlkwk.mkhgyn(406732)) controlValues = table as oqlhhg;
			else if (tag == oqlkwk.mkhgyn(406731)) fontProgram = table as oqlhhh;
			else if (tag == oqlkwk.mkhgyn(406726)) maximumProfile = table as oqlhhc;
			else if (tag == oqlkwk.mkhgyn(406845)) namingTable = table as oqlhhd;
			else if (tag == oqlkwk.mkhgyn(406840)) fontHeader = table as oqlhgv;
			else if (tag == oqlkwk.mkhgyn(406839)) horizontalHeader = table as oqlhgw;
			else if (tag == oqlkwk.mkhgyn(406834)) horizontalMetrics = table as oqlhgy;
			else if (tag == oqlkwk.mkhgyn(406825)) os2Table = table as oqlhhe;
			else if (tag == oqlkwk.mkhgyn(406820)) postScriptTable = table as oqlhhf;
			else if (tag == oqlkwk.mkhgyn(406819)) glyphData = table as oqlhgi;
			else if (tag == oqlkwk.mkhgyn(406814)) indexToLocation = table as oqlhgk;
			else if (tag == oqlkwk.mkhgyn(406805)) kerningTable = table as oqlhhj;
			else if (tag == oqlkwk.mkhgyn(406800)) controlValueProgram = table as oqlhhi;
		}

		/// <summary>
		/// Expects position at the start of the header; every read below advances it in order.
		/// </summary>
		internal void Parse()
		{
			try
			{
				uint version = this.ReadUInt32();
				// One version value marks a flavor this class cannot read: flavor is recorded and
				// parsing stops with an exception.
				if ((int)version == oqlkwl.mkhgyn(1950))
				{
					flavor = (oqlhgf)oqlkwl.mkhgyn(2);
					throw new System.InvalidOperationException(oqlkwk.mkhgyn(406799));
				}
				offsetTable.SfntVersion = version;
				offsetTable.NumTables = this.ReadUInt16();
				offsetTable.SearchRange = this.ReadUInt16();
				offsetTable.EntrySelector = this.ReadUInt16();
				offsetTable.RangeShift = this.ReadUInt16();
				if ((int)offsetTable.SfntVersion != oqlkwl.mkhgyn(1792)) flavor = (oqlhgf)oqlkwl.mkhgyn(1);
				else flavor = (oqlhgf)oqlkwl.mkhgyn(0);
				// Each directory record reads itself from the current position; Add throws on a
				// repeated tag.
				for (int i = oqlkwl.mkhgyn(0); i < offsetTable.NumTables; i += oqlkwl.mkhgyn(1))
				{
					oqlhhl record = oqlhhl.avyx(this);
					tableRecords.Add(record.ndexkv, record);
				}
				// One tag is required; without it the font is rejected before any table is parsed.
				if (!tableRecords.ContainsKey(oqlkwk.mkhgyn(406862)))
				{
					throw new System.NotSupportedException(oqlkwk.mkhgyn(406853));
				}
				// SeekTable moves the cursor to the table's offset before each constructor reads,
				// and tables absent from the directory leave their fields null.
				if (this.SeekTable(oqlkwk.mkhgyn(406933)) != -1) characterMap = new oqlhgu(this);
				if (this.SeekTable(oqlkwk.mkhgyn(406928)) != -1) controlValues = new oqlhhg(this);
				if (this.SeekTable(oqlkwk.mkhgyn(406927)) != -1) fontProgram = new oqlhhh(this);
				if (this.SeekTable(oqlkwk.mkhgyn(406922)) != -1) maximumProfile = new oqlhhc(this);
				if (this.SeekTable(oqlkwk.mkhgyn(406913)) != -1) namingTable = new oqlhhd(this);
				if (this.SeekTable(oqlkwk.mkhgyn(407036)) != -1) fontHeader = new oqlhgv(this);
				if (this.SeekTable(oqlkwk.mkhgyn(407035)) != -1) horizontalHeader = new oqlhgw(this);
				if (this.SeekTable(oqlkwk.mkhgyn(407030)) != -1) horizontalMetrics = new oqlhgy(this);
				if (this.SeekTable(oqlkwk.mkhgyn(407021)) != -1) os2Table = new oqlhhe(this);
				if (this.SeekTable(oqlkwk.mkhgyn(407016)) != -1) postScriptTable = new oqlhhf(this);
				if (this.SeekTable(oqlkwk.mkhgyn(407015)) != -1) glyphData = new oqlhgi(this);
				if (this.SeekTable(oqlkwk.mkhgyn(407010)) != -1) indexToLocation = new oqlhgk(this);
				if (this.SeekTable(oqlkwk.mkhgyn(407001)) != -1) kerningTable = new oqlhhj(this);
				if (this.SeekTable(oqlkwk.mkhgyn(406996)) != -1) controlValueProgram = new oqlhhi(this);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Tables checked for null are optional; fontHeader, horizontalHeader and horizontalMetrics
		/// are passed without a check, so SetTable throws if the source lacks them.
		/// </summary>
		public OpenTypeFont CreateSubset(System.Collections.Generic.Dictionary<int, object> glyphs, bool excludeCharacterMap)
		{
			OpenTypeFont subset = new OpenTypeFont(this);
			oqlhgk locationTable = new oqlhgk { lthmsr = indexToLocation.lthmsr };
			oqlhgi glyphTable = new oqlhgi { };
			if (!excludeCharacterMap) subset.SetTable(characterMap);
			if (controlValues != null) subset.SetTable(controlValues);
			if (fontProgram != null) subset.SetTable(fontProgram);
			subset.SetTable(glyphTable);
			subset.SetTable(fontHeader);
			subset.SetTable(horizontalHeader);
			subset.SetTable(horizontalMetrics);
			subset.SetTable(locationTable);
			if (maximumProfile != null) subset.SetTable(maximumProfile);
			if (controlValueProgram != null) subset.SetTable(controlValueProgram);
			// Runs before the ids are copied out, so any entries it adds to the dictionary are
			// included in the subset.
			glyphData.jektgs(glyphs);

			int count = glyphs.Count;
			int[] glyphIds = new int[count];
			glyphs.Keys.CopyTo(glyphIds, oqlkwl.mkhgyn(0));
			// Sorting lets the loop below walk glyph indices and ids together with one pointer j.
			System.Array.Sort(glyphIds);
			int totalLength = oqlkwl.mkhgyn(0);
			// The new glyph table's recorded length is the sum of the kept glyphs' lengths.
			for (int i = oqlkwl.mkhgyn(0); i < count; i += oqlkwl.mkhgyn(1)) totalLength += glyphData.avyj(glyphIds[i]);
			glyphTable.lthmsu.ndexkt = totalLength;

			int glyphCount = maximumProfile.lthmvg;
			locationTable.lthmsq = new int[glyphCount + oqlkwl.mkhgyn(1)];
			glyphTable.lthmso = new byte[glyphTable.lthmsu.ubidox];
			int extractedSize = oqlkwl.mkhgyn(0);
			int j = oqlkwl.mkhgyn(0);
			int glyph = oqlkwl.mkhgyn(0);
			// Each location entry is the byte offset where that glyph starts. Glyphs not kept get
			// the same offset as the next entry, so their length is zero. Example: glyphCount 4,
			// kept ids {0,2} of lengths 10 and 6 give offsets [0,10,10,16,16].
			while (glyph < glyphCount)
			{
				locationTable.lthmsq[glyph] = extractedSize;
				if (j < count && glyphIds[j] == glyph)
				{
					j += oqlkwl.mkhgyn(1);
					byte[] buffer = glyphData.jektgs(glyph);
					int length = buffer.Length;
					if (length > oqlkwl.mkhgyn(0))
					{
						System.Buffer.BlockCopy(buffer, oqlkwl.mkhgyn(0), glyphTable.lthmso, extractedSize, length);
						extractedSize += length;
					}
				}
				glyph += oqlkwl.mkhgyn(1);
			}
			// The extra final entry marks the end of the last glyph, so every glyph's length is
			// the difference between neighbouring entries.
			locationTable.lthmsq[glyphCount] = extractedSize;
			subset.Rebuild();
			return subset;
		}

		/// <summary>
		/// Directory values are derived from the table count via log2Table, so the count must lie
		/// within that table's range.
		/// </summary>
		private void Rebuild()
		{
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			oqlhhk writer = new oqlhhk(stream);
			int count = tableRecords.Count;
			int selector = log2Table[count];
			offsetTable.SfntVersion = (uint)oqlkwl.mkhgyn(219);
			offsetTable.NumTables = count;
			offsetTable.SearchRange = (ushort)((oqlkwl.mkhgyn(1) << (selector & oqlkwl.mkhgyn(91))) * oqlkwl.mkhgyn(35));
			offsetTable.EntrySelector = (ushort)selector;
			offsetTable.RangeShift = (ushort)((count - (oqlkwl.mkhgyn(1) << (selector & oqlkwl.mkhgyn(91)))) * oqlkwl.mkhgyn(35));
			offsetTable.Write(writer);

			string[] tags = new string[count];
			tableRecords.Keys.CopyTo(tags, oqlkwl.mkhgyn(0));
			// Tags are written in ordinal order, so directory slot i matches the i-th sorted tag.
			System.Array.Sort(tags, System.StringComparer.Ordinal);

			// Table bodies begin after the header and one directory entry per table.
			int tableOffset = oqlkwl.mkhgyn(75) + oqlkwl.mkhgyn(35) * count;
			for (int i = oqlkwl.mkhgyn(0); i < count; i += oqlkwl.mkhgyn(1))
			{
				oqlhhl record = tableRecords[tags[i]];
				// Each table is written at the running offset, then the writer jumps back to
				// directory slot i so the record, now carrying its offset, is written there. The
				// offset after each table is the start of the next.
				record.ndexks.soiplx();
				record.ndexku = tableOffset;
				writer.fcrvto = tableOffset;
				record.ndexks.soiplw(writer);
				tableOffset = ((oqlhga)writer).fcrvto;
				writer.fcrvto = oqlkwl.mkhgyn(75) + oqlkwl.mkhgyn(35) * i;
				record.gyvwcq(writer);
			}

			((oqlhga)writer).fcrvto.Flush();
			// Assigning Data makes the subset non-empty, so further SetTable calls on it throw.
			Data = oqlhjl.xxshhg(stream.ToArray());
		}

		#region Directory handling
		public int Position { get => position; set => position = value; }

		// Moves to the table with the given tag and returns its offset, or -1 if the font lacks it.
		public int SeekTable(string tag) => tableRecords.ContainsKey(tag) ? position = tableRecords[tag].ndexku : -1;
		/// <summary>
		/// Advances the cursor by count and returns the new position.
		/// </summary>
		public int Skip(int count) => position += count;

		#endregion

		#region Data extraction methods
		/// <summary>
		/// Like every reader here, it returns data at the cursor and moves the cursor past it;
		/// bounds are left to the array indexer.
		/// </summary>
		public byte ReadByte()
		{
			int a = position;
			position = a + oqlkwl.mkhgyn(1);
			return data.gqswmm[a];
		}

		public short ReadInt16()
		{
			int a = position;
			position += oqlkwl.mkhgyn(2);
			return (short)(data.gqswmm[a] << oqlkwl.mkhgyn(4) | data.gqswmm[a + oqlkwl.mkhgyn(1)]);
		}

		public ushort ReadUInt16()
		{
			int a = position;
			position += oqlkwl.mkhgyn(2);
			return (ushort)(data.gqswmm[a] << oqlkwl.mkhgyn(4) | data.gqswmm[a + oqlkwl.mkhgyn(1)]);
		}

		public int ReadInt32()
		{
			int a = position;
			position += oqlkwl.mkhgyn(13);
			return data.gqswmm[a] << oqlkwl.mkhgyn(84) | data.gqswmm[a + oqlkwl.mkhgyn(1)] << oqlkwl.mkhgyn(35) | data.gqswmm[a + oqlkwl.mkhgyn(2)] << oqlkwl.mkhgyn(4) | data.gqswmm[a + oqlkwl.mkhgyn(3)];
		}

		public uint ReadUInt32()
		{
			int a = position;
			position += oqlkwl.mkhgyn(13);
			return (uint)data.gqswmm[a] << oqlkwl.mkhgyn(84) | (uint)data.gqswmm[a + oqlkwl.mkhgyn(1)] << oqlkwl.mkhgyn(35) | (uint)data.gqswmm[a + oqlkwl.mkhgyn(2)] << oqlkwl.mkhgyn(4) | data.gqswmm[a + oqlkwl.mkhgyn(3)];
		}

		public int ReadFixed()
		{
			int a = position;
			position += oqlkwl.mkhgyn(13);
			return data.gqswmm[a] << oqlkwl.mkhgyn(84) | data.gqswmm[a + oqlkwl.mkhgyn(1)] << oqlkwl.mkhgyn(35) | data.gqswmm[a + oqlkwl.mkhgyn(2)] << oqlkwl.mkhgyn(4) | data.gqswmm[a + oqlkwl.mkhgyn(3)];
		}

		public short ReadFWord()
		{
			int a = position;
			position += oqlkwl.mkhgyn(2);
			return (short)(data.gqswmm[a] << oqlkwl.mkhgyn(4) | data.gqswmm[a + oqlkwl.mkhgyn(1)]);
		}

		public ushort ReadUFWord()
		{
			int a = position;
			position += oqlkwl.mkhgyn(2);
			return (ushort)(data.gqswmm[a] << oqlkwl.mkhgyn(4) | data.gqswmm[a + oqlkwl.mkhgyn(1)]);
		}

		/// <summary>
		/// Reads several bytes starting at the cursor and combines them into one long.
		/// </summary>
		public long ReadLongDateTime()
		{
			int a = position;
			byte[] bytes = data.gqswmm;
			position += oqlkwl.mkhgyn(4);
			return (long)bytes[a] << oqlkwl.mkhgyn(109) |
				   (long)bytes[a + oqlkwl.mkhgyn(1)] << oqlkwl.mkhgyn(101) |
				   (long)bytes[a + oqlkwl.mkhgyn(2)] << oqlkwl.mkhgyn(96) |
				   (long)bytes[a + oqlkwl.mkhgyn(3)] << oqlkwl.mkhgyn(36) |
				   (long)bytes[a + oqlkwl.mkhgyn(13)] << oqlkwl.mkhgyn(84) |
				   (long)bytes[a + oqlkwl.mkhgyn(26)] << oqlkwl.mkhgyn(35) |
				   (long)bytes[a + oqlkwl.mkhgyn(32)] << oqlkwl.mkhgyn(4) |
				   bytes[a + oqlkwl.mkhgyn(33)];
		}

		/// <summary>
		/// Each byte becomes one char with no text decoding, so only single-byte text comes out
		/// intact.
		/// </summary>
		public string ReadString(int length)
		{
			this.EnsureAvailable(length);
			char[] a = new char[length];
			for (int b = oqlkwl.mkhgyn(0); b < length; b += oqlkwl.mkhgyn(1))
			{
				int c = position;
				position = c + oqlkwl.mkhgyn(1);
				a[b] = (char)data.gqswmm[c];
			}

			return new string(a);
		}

		public byte[] ReadBytes(int count)
		{
			this.EnsureAvailable(count);
			byte[] a = new byte[count];
			for (int b = oqlkwl.mkhgyn(0); b < count; b += oqlkwl.mkhgyn(1))
			{
				int c = position;
				position = c + oqlkwl.mkhgyn(1);
				a[b] = data.gqswmm[c];
			}

			return a;
		}

		public void Read(byte[] buffer) => this.Read(buffer, oqlkwl.mkhgyn(0), buffer.Length);

		/// <summary>
		/// Buffer.BlockCopy throws if fewer than count bytes remain, so position is only advanced
		/// after a successful copy.
		/// </summary>
		public void Read(byte[] buffer, int offset, int count)
		{
			System.Buffer.BlockCopy(data.gqswmm, position, buffer, offset, count);
			position += count;
		}

		public string ReadTag() => this.ReadString(oqlkwl.mkhgyn(13));

		/// <summary>
		/// Zero or negative counts pass. Otherwise the cursor must be inside the array with count
		/// bytes left; for example, a 100-byte array at position 98 rejects a count of 4.
		/// </summary>
		private void EnsureAvailable(int count)
		{
			if (count > 0 && (position < 0 || count > data.gqswmm.Length - position))
			{
				throw new System.IndexOutOfRangeException();
			}
		}

		/// <summary>
		/// Formats the name with invariant culture for the debugger attribute on the class.
		/// </summary>
		internal string DebuggerDisplay => string.Format(System.Globalization.CultureInfo.InvariantCulture, oqlkwk.mkhgyn(406995), name);

		#endregion

		#region Member variables

		private readonly string name;

		private ulong checksum;
		private oqlhjl data;
		/// <summary>
		/// The shared read cursor used by every Read method, SeekTable and the table constructors.
		/// </summary>
		private int position;
		/// <summary>
		/// Keyed by table tag; Parse fills it from the directory, and SetTable fills it for
		/// subsets.
		/// </summary>
		internal System.Collections.Generic.Dictionary<string, oqlhhl> tableRecords = 
			new System.Collections.Generic.Dictionary<string, oqlhhl>();
		internal oqlhgf flavor;
		internal OffsetTable offsetTable;

		internal oqlhgu characterMap;
		internal oqlhhg controlValues;
		internal oqlhhh fontProgram;
		internal oqlhhc maximumProfile;
		internal oqlhhd namingTable;
		internal oqlhhi controlValueProgram;
		internal oqlhgv fontHeader;
		internal oqlhgw horizontalHeader;
		internal oqlhgy horizontalMetrics;
		internal oqlhhe os2Table;
		internal oqlhhf postScriptTable;
		internal oqlhgi glyphData;
		internal oqlhgk indexToLocation;
		internal oqlhhj kerningTable;
		internal oqlhgz horizontalLayout;
		internal oqlhhb verticalLayout;
		/// <summary>
		/// Indexed by table count in Rebuild.
		/// </summary>
		private static readonly int[] log2Table;
		#endregion

		internal struct OffsetTable
		{
			public uint SfntVersion;
			public int NumTables;
			public ushort SearchRange;
			public ushort EntrySelector;
			public ushort RangeShift;

			/// <summary>
			/// Writes the five header fields in the same order Parse reads them.
			/// </summary>
			public void Write(oqlhhk writer)
			{
				writer.rjgbdj(this.SfntVersion);
				writer.rjgbdl(this.NumTables);
				writer.rjgbdj(this.SearchRange);
				writer.rjgbdj(this.EntrySelector);
				writer.rjgbdj(this.RangeShift);
			}
		}
	}
}
