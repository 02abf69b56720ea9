/*
 * Parses a font held in a byte buffer through one shared read cursor, and builds trimmed copies of
 * it. ReadTables reads a header of big-endian fields at the cursor and records one directory entry
 * per table, keyed by tag. It then seeks to each known tag and builds the matching typed table
 * from this font at that position. CreateSubset starts from a copy with no data, attaches tables
 * with AddTable, and rebuilds the glyph bytes and location array so that only the requested glyphs
 * keep data.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed partial class FontFile
    {
        /// <summary>
        /// Holds the header fields in the order ReadTables reads them; NumTables is widened to int
        /// from the 16-bit value read and bounds the directory loop.
        /// </summary>
        internal struct OffsetTable
        {
            public uint   Version;
            public int  NumTables;
            public ushort   SearchRange;
            public ushort   EntrySelector;
            public ushort   RangeShift;
        }

        /// <summary>
        /// ReadTables fills this with Add, so a repeated tag throws, while AddTable uses the
        /// indexer and replaces an earlier entry.
        /// </summary>
        internal Dictionary<string, dttmhl> tables = new Dictionary<string, dttmhl>();
        private readonly string name;
        private ulong checksum;
        private  dttmja data;
        internal int fontFormat;
        internal       OffsetTable offsetTable;
        internal       dttmgu cmapTable;
        internal       dttmhg cvtTable;
        internal       dttmhh fpgmTable;
        internal       dttmhc maxpTable;
        internal       dttmhd nameTable;
        internal       dttmhi prepTable;
        internal       dttmgv headTable;
        internal       dttmgw hheaTable;
        internal       dttmgy hmtxTable;
        internal       dttmhe postTable;
        internal       dttmhf os2Table;
        internal       dttmgk glyfTable;
        internal       dttmgn locaTable;
        internal       dttmhj kernTable;
        internal       dttmgz reservedTable1;
        internal       dttmhb reservedTable2;
        private static readonly int[] sharedValues;
        /// <summary>
        /// Shared cursor into the data bytes; SeekTable sets it and every Read, Skip and ReadTag
        /// call moves it forward, so reads must follow the order in which the bytes lie.
        /// </summary>
        private int position;

        /// <summary>
        /// Copies only the header and name, leaving data null so the copy counts as empty and
        /// passes the AddTable guard, which CreateSubset relies on.
        /// </summary>
        private FontFile(FontFile other)
        {
            offsetTable = other.offsetTable;
            name = other.name;
        }

        public FontFile(byte[] fontData, string name)
        {
            tables = new Dictionary<string, dttmhl>();
            this.name = name;
            int length = fontData.Length;
            Array.Copy(fontData, Data.vkrmbz, length);
            ReadTables();
        }

        /// <summary>
        /// The name comes from the parsed name table, so ReadTables must run first; if no such
        /// table was found, nameTable is null and reading its member throws.
        /// </summary>
        public FontFile(dttmja data)
        {
            tables = new Dictionary<string, dttmhl>();
            Data = data;
            ReadTables();
            name = nameTable.xojgpi;
        }

        /// <summary>
        /// Tries the out-parameter form of dttmgl.apumxt first and, when it reports failure,
        /// returns the single-argument overload's result for the same bytes.
        /// </summary>
        public static FontFile Load(dttmja data)
        {
            FontFile font;
            if (dttmgl.apumxt(data.vkrmbz, out font))
            {
                return font;
            }

            return dttmgl.apumxt(data.vkrmbz);
        }

        public string Name => name;

        /// <summary>
        /// Computed lazily from the data bytes and cached; because zero marks an empty cache, a
        /// computed checksum of zero is recomputed on every access.
        /// </summary>
        public ulong Checksum => checksum == 0 ? (checksum = dttmhw.mumqpx(Data.vkrmbz)) : (checksum);

        public dttmja Data
        {
            get => data;
            // Rejects null, so once data is set through this property it cannot be cleared and
            // IsLoaded stays true.
            private set
            {
                if (value == null) throw new InvalidOperationException(dttmlo.bbcvlm("", 58245));
                data = value;
            }
        }

        public bool IsLoaded => Data != null;

        public bool IsEmpty => Data == null;

        /// <summary>
        /// A table already owned elsewhere is wrapped in a dttmgo bound to this font rather than
        /// reassigned. Its entry is stored under its tag, replacing any earlier one. The tag chain
        /// then picks which typed field gets the table through an as-cast, which yields null when
        /// the type does not match.
        /// </summary>
        public void AddTable(dttmgr table)
        {
            if (!IsEmpty) throw new InvalidOperationException(dttmlo.bbcvlm("", 61470));
            if (table == null) throw new ArgumentNullException(dttmlo.bbcvlm("", 61703));

            if (table.xojgmf == null) table.xojgmf = this; else table = new dttmgo(this, table);

            tables[table.xojgmg.yqvhkf] = table.xojgmg;
            string tag = table.xojgmg.yqvhkf;
            if (tag == null) return;

            if (tag == dttmlo.bbcvlm("", 60389)) cmapTable = table as dttmgu;
            else if (tag == dttmlo.bbcvlm("", 58406)) cvtTable = table as dttmhg;
            else if (tag == dttmlo.bbcvlm("", 58681)) fpgmTable = table as dttmhh;
            else if (tag == dttmlo.bbcvlm("", 59759)) maxpTable = table as dttmhc;
            else if (tag == dttmlo.bbcvlm("", 63480)) nameTable = table as dttmhd;
            else if (tag == dttmlo.bbcvlm("", 63487)) headTable = table as dttmgv;
            else if (tag == dttmlo.bbcvlm("", 62934)) hheaTable = table as dttmgw;
            else if (tag == dttmlo.bbcvlm("", 63612)) hmtxTable = table as dttmgy;
            else if (tag == dttmlo.bbcvlm("", 57761)) postTable = table as dttmhe;
            else if (tag == dttmlo.bbcvlm("", 61900)) os2Table = table as dttmhf;
            else if (tag == dttmlo.bbcvlm("", 59242)) glyfTable = table as dttmgk;
            else if (tag == dttmlo.bbcvlm("", 60258)) locaTable = table as dttmgn;
            else if (tag == dttmlo.bbcvlm("", 58568)) kernTable = table as dttmhj;
            else if (tag == dttmlo.bbcvlm("", 59628)) prepTable = table as dttmhi;
        }

        internal void ReadTables()
        {
            // Reading starts at the current Position, which is 0 for a fresh instance.
            uint version = ReadUInt32();
            // A version equal to this value is refused: fontFormat becomes 2 and the method throws
            // before any table is read.
            if ((int) version == dttmln.egwpxv(1956))
            {
                fontFormat = 2;
                throw new InvalidOperationException(dttmlo.bbcvlm("", 57348));
            }

            offsetTable.Version = version;
            offsetTable.NumTables = ReadUInt16();
            offsetTable.SearchRange = ReadUInt16();
            offsetTable.EntrySelector = ReadUInt16();
            offsetTable.RangeShift = ReadUInt16();

            // fontFormat is 0 when the version equals this value and 1 for every other accepted
            // version.
            if ((int) offsetTable.Version != dttmln.egwpxv(1686)) fontFormat = 1;
            else fontFormat = 0;

            for (int i = 0; i < offsetTable.NumTables; i++)
            {
                // Each call reads one directory entry at the cursor, so the entries are read back
                // to back right after the header; a duplicate tag makes Add throw.
                dttmhl entry = dttmhl.vfqprm(this);
                tables.Add(entry.yqvhkf, entry);
            }

            // A font without this tag is refused with NotSupportedException, after the whole
            // directory has been read.
            if (!tables.ContainsKey(dttmlo.bbcvlm("", 63421))) throw new NotSupportedException(dttmlo.bbcvlm("", 60946));

            // SeekTable moves Position to the entry's stored offset before each constructor
            // receives this font, so each typed table is built from its own offset; tags absent
            // from the directory leave their field null.
            if (SeekTable(dttmlo.bbcvlm("", 57834)) != -1) cmapTable = new dttmgu(this);
            if (SeekTable(dttmlo.bbcvlm("", 63449)) != -1) cvtTable = new dttmhg(this);
            if (SeekTable(dttmlo.bbcvlm("", 63643)) != -1) fpgmTable = new dttmhh(this);
            if (SeekTable(dttmlo.bbcvlm("", 62564)) != -1) maxpTable = new dttmhc(this);
            if (SeekTable(dttmlo.bbcvlm("", 62024)) != -1) nameTable = new dttmhd(this);
            if (SeekTable(dttmlo.bbcvlm("", 57814)) != -1) headTable = new dttmgv(this);
            if (SeekTable(dttmlo.bbcvlm("", 58081)) != -1) hheaTable = new dttmgw(this);
            if (SeekTable(dttmlo.bbcvlm("", 59572)) != -1) hmtxTable = new dttmgy(this);
            if (SeekTable(dttmlo.bbcvlm("", 58890)) != -1) postTable = new dttmhe(this);
            if (SeekTable(dttmlo.bbcvlm("", 58944)) != -1) os2Table = new dttmhf(this);
            if (SeekTable(dttmlo.bbcvlm("", 59530)) != -1) glyfTable = new dttmgk(this);
            if (SeekTable(dttmlo.bbcvlm("", 59232)) != -1) locaTable = new dttmgn(this);
            if (SeekTable(dttmlo.bbcvlm("", 58025)) != -1) kernTable = new dttmhj(this);
            if (SeekTable(dttmlo.bbcvlm("", 60310)) != -1) prepTable = new dttmhi(this);
        }

        /// <summary>
        /// The subset shares the source's existing table objects, except for the glyph and location
        /// tables, which are new and filled below. The source's locaTable, glyfTable and maxpTable
        /// are used without null checks, so they must be present.
        /// </summary>
        public FontFile CreateSubset(Dictionary<int, object> usedGlyphs, bool omitCmap)
        {
            var subset = new FontFile(this);
            var locations = new dttmgn();
            locations.xojgmc = locaTable.xojgmc;
            var glyphs = new dttmgk();

            if (!omitCmap) subset.AddTable(cmapTable);
            if (cvtTable != null) subset.AddTable(cvtTable);
            if (fpgmTable != null) subset.AddTable(fpgmTable);
            subset.AddTable(glyphs);
            subset.AddTable(headTable);
            subset.AddTable(hheaTable);
            subset.AddTable(hmtxTable);
            subset.AddTable(locations);
            if (maxpTable != null) subset.AddTable(maxpTable);
            if (prepTable != null) subset.AddTable(prepTable);

            glyfTable.xlklcv(usedGlyphs);

            int glyphCount = usedGlyphs.Count;
            int[] glyphIds = new int[glyphCount];
            usedGlyphs.Keys.CopyTo(glyphIds, 0);
            // Sorting lets the loop below match ids with one forward cursor; with unsorted ids,
            // some matches would be passed over.
            Array.Sort(glyphIds);

            int length = 0;
            // The per-glyph afyb values are summed and stored on the new glyph table's entry
            // before its byte buffer is allocated.
            for (int i = 0; i < glyphCount; i++)
                length += glyfTable.afyb(glyphIds[i]);
            glyphs.xojgmg.yqvhki = length;

            int numGlyphs = maxpTable.xojgos;
            // One slot per glyph plus a final slot for the end offset, so glyph i spans from entry
            // i to entry i+1.
            locations.xojgmb = new int[numGlyphs + 1];
            glyphs.xojglv = new byte[glyphs.xojgmg.nepfkp];

            int offset = 0;
            int next = 0;
            // Every glyph below maxp's count gets a location, and an unused glyph gets the current
            // offset, so its span is empty. Example: for 3 glyphs, with ids 0 and 2 used at 10 and
            // 6 bytes, the locations are [0, 10, 10, 16]. Ids at or above the count are never
            // copied.
            for (int glyph = 0; glyph < numGlyphs; glyph++)
            {
                locations.xojgmb[glyph] = offset;
                if (next < glyphCount && glyphIds[next] == glyph)
                {
                    next++;
                    byte[] glyphData = glyfTable.xlklcv(glyph);
                    int size = glyphData.Length;
                    // An empty glyph adds no bytes and leaves the offset unchanged.
                    if (size > 0)
                    {
                        Buffer.BlockCopy(glyphData, 0, glyphs.xojglv, offset, size);
                        offset += size;
                    }
                }
            }

            locations.xojgmb[numGlyphs] = offset;
            // Runs only after all tables and glyph bytes are in place.
            subset.gtvnlx();
            return subset;
        }

        public int Position
        {
            get => position;
            set => position = value;
        }

        public int SeekTable(string tag)
        {
            // Sets Position to the entry's stored offset and returns that offset; an unknown tag
            // returns -1 and leaves Position unchanged.
            if (tables.ContainsKey(tag)) return (position = tables[tag].yqvhkh);
            return -1;
        }

        public int Skip(int count) => position += count;

        public byte ReadByte() => data.vkrmbz[position++];

        public short ReadInt16()
        {
            int start = position;
            position += 2;
            // Big-endian: the bytes 0xFF 0xFE give 0xFFFE, which the short cast turns into -2.
            return (short) ((data.vkrmbz[start] << 8) | data.vkrmbz[start + 1]);
        }

        public ushort ReadUInt16()
        {
            int start = position;
            position += 2;
            // Same layout as ReadInt16 but unsigned: the bytes 0x01 0x02 give 258.
            return (ushort) ((data.vkrmbz[start] << 8) | data.vkrmbz[start + 1]);
        }

        public int ReadInt32()
        {
            int start = position;
            position += 4;
            return (data.vkrmbz[start] << 24) | (data.vkrmbz[start + 1] << 16)
                   | (data.vkrmbz[start + 2] << 8) | data.vkrmbz[start + 3];
        }

        public uint ReadUInt32()
        {
            int start = position;
            position += 4;
            // Each byte is cast to uint before shifting, so a high first byte stays positive: 0x80
            // 0x00 0x00 0x01 gives 2147483649.
            return ((uint) data.vkrmbz[start] << 24) | ((uint) data.vkrmbz[start + 1] << 16)
                   | ((uint) data.vkrmbz[start + 2] << 8) | data.vkrmbz[start + 3];
        }

        public int ReadFixed()
        {
            int start = position;
            position += 4;
            // Returns the raw 32 bits as an int, without splitting them into integer and
            // fractional halves.
            return (data.vkrmbz[start] << 24) | (data.vkrmbz[start + 1] << 16)
                   | (data.vkrmbz[start + 2] << 8) | data.vkrmbz[start + 3];
        }

        public short ReadFWord()
        {
            int start = position;
            position += 2;
            return (short) ((data.vkrmbz[start] << 8) | data.vkrmbz[start + 1]);
        }

        public ushort ReadUFWord()
        {
            int start = position;
            position += 2;
            return (ushort) ((data.vkrmbz[start] << 8) | data.vkrmbz[start + 1]);
        }

        public long ReadInt64()
        {
            int start = position;
            byte[] bytes = data.vkrmbz;
            position += 8;
            // Each byte is widened to long before shifting, so shifts past 31 bits do not wrap.
            return ((long) bytes[start] << 56) | ((long) bytes[start + 1] << 48)
                   | ((long) bytes[start + 2] << 40) | ((long) bytes[start + 3] << 32)
                   | ((long) bytes[start + 4] << 24) | ((long) bytes[start + 5] << 16)
                   | ((long) bytes[start + 6] << 8) | bytes[start + 7];
        }

        public string ReadString(int length)
        {
            // The check runs before allocation, so a bad length throws without moving the cursor.
            EnsureAvailable(length);
            char[] chars = new char[length];
            for (int i = 0; i < length; i++)
                chars[i] = (char) data.vkrmbz[position++];
            return new string(chars);
        }

        public byte[] ReadBytes(int length)
        {
            EnsureAvailable(length);
            var bytes = new byte[length];
            for (int i = 0; i < length; i++)
                bytes[i] = data.vkrmbz[position++];
            return bytes;
        }

        private void EnsureAvailable(int count)
        {
            // Compares count with the remaining length instead of adding it to position, which
            // avoids int overflow. Example: with length 10, position 8 and count 3, it throws
            // because 3 > 2.
            if (count < 0 || position < 0 || count > data.vkrmbz.Length - position)
                throw new IndexOutOfRangeException();
        }

        public void Read(byte[] buffer) => Read(buffer, 0, buffer.Length);

        /// <summary>
        /// There is no EnsureAvailable call here; Buffer.BlockCopy throws on an out-of-range span,
        /// and the cursor is then left unmoved.
        /// </summary>
        public void Read(byte[] buffer, int offset, int count)
        {
            Buffer.BlockCopy(data.vkrmbz, position, buffer, offset, count);
            position += count;
        }

        /// <summary>
        /// A tag is four bytes read as characters by ReadString.
        /// </summary>
        public string ReadTag() => ReadString(4);

        internal string DebuggerDisplay => string.Format(CultureInfo.InvariantCulture, dttmlo.bbcvlm("", 62599), name);
    }
}
