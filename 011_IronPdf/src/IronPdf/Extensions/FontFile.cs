/*
 * Parses a byte buffer laid out as a header, a directory of tagged tables and table bodies, and
 * rebuilds reduced copies of it. The constructors wrap or copy the bytes and call
 * ReadTableDirectory, which reads the header and directory through the shared position cursor and
 * then seeks to each recognised tag so its typed table object can read its own body from this
 * instance. CreateSubset goes the other way: it starts from an empty copy, attaches tables through
 * AddTable, fills new glyf and loca tables from the chosen glyph ids, and then WriteTables
 * serializes everything into a fresh buffer that becomes Data.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed partial class FontFile
    {
        /// <summary>
        /// Used only by CreateSubset. It copies the header struct by value and the name, but leaves
        /// data null and Tables as the field initializer's empty dictionary, so the copy counts as
        /// IsNew and accepts AddTable calls.
        /// </summary>
        private FontFile(FontFile source)
        {
            Header = source.Header;
            name = source.name;
        }

        /// <summary>
        /// Copies fontData into a buffer owned by this instance, so later changes to the caller's
        /// array don't reach the parsed tables. Parsing starts at position 0, the field's default.
        /// </summary>
        public FontFile(byte[] fontData, string fontName)
        {
            Tables = new Dictionary<string, rtmagw>();
            name = fontName;

            int length = fontData.Length;
            Data = rtmaik.umvcbz(new byte[length]);
            Array.Copy(fontData, Data.dhyxkm, length);
            ReadTableDirectory();
        }

        /// <summary>
        /// Wraps the given buffer without copying it. The name is read only after
        /// ReadTableDirectory, because NameTable is built there; a buffer with no table under that
        /// tag leaves NameTable null and this line throws.
        /// </summary>
        public FontFile(rtmaik fontData)
        {
            Tables = new Dictionary<string, rtmagw>();
            Data = fontData;

            ReadTableDirectory();
            name = NameTable.obbvxb;
        }

        /// <summary>
        /// Tries the two-argument rtmagb.nufvcu first and returns its font when it reports success;
        /// otherwise it falls back to the one-argument overload.
        /// </summary>
        public static FontFile FromData(rtmaik fontData)
        {
            FontFile font;
            if (rtmagb.nufvcu(fontData.dhyxkm, out font))
                return font;
            return rtmagb.nufvcu(fontData.dhyxkm);
        }

        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Computed lazily with rtmaho.lktgmf and cached. Zero doubles as the "not computed"
        /// marker, so a buffer whose checksum is really zero is recomputed on every read.
        /// </summary>
        public ulong Checksum
        {
            get
            {
                if (checksum == 0UL)
                    checksum = rtmaho.lktgmf(Data.dhyxkm);
                return checksum;
            }
        }

        public rtmaik Data
        {
            get { return data; }

            // Rejecting null means data, once set, is never cleared. Only the copy constructor
            // leaves data null, and the first WriteTables call ends that state.
            private set
            {
                if (value == null)
                    throw new InvalidOperationException(rtmakz.ynaqsc("", 60131));
                data = value;
            }
        }

        public bool HasData
        {
            get { return Data != null; }
        }

        public bool IsNew
        {
            get { return Data == null; }
        }

        /// <summary>
        /// Only an instance without data, such as the copy made in CreateSubset, may gain tables. A
        /// table with no owner is claimed by this instance; a table already owned elsewhere is
        /// wrapped in an rtmafy bound to this instance, so the source font keeps its own table.
        /// </summary>
        public void AddTable(rtmagc table)
        {
            if (!IsNew)
                throw new InvalidOperationException(rtmakz.ynaqsc("", 58527));

            if (table == null)
                throw new ArgumentNullException(rtmakz.ynaqsc("", 61346));

            if (table.obbvty == null)
                table.obbvty = this;
            else
                table = new rtmafy(this, table);

            // Indexer assignment, so adding a second table with the same tag replaces the first
            // directory entry instead of throwing.
            Tables[table.obbvtz.fitywl] = table.obbvtz;

            var tag = table.obbvtz.fitywl;
            if (tag == null)
                return;

            // Mirrors the tag dispatch in ReadTableDirectory so the typed fields stay in step with
            // Tables. The as casts leave a field null when the registered object is not of that
            // field's type.
            if (tag == rtmakz.ynaqsc("", 59810))
                CmapTable = table as rtmagf;
            else if (tag == rtmakz.ynaqsc("", 63554))
                CvtTable = table as rtmagr;
            else if (tag == rtmakz.ynaqsc("", 59143))
                FpgmTable = table as rtmags;
            else if (tag == rtmakz.ynaqsc("", 61735))
                MaxpTable = table as rtmagn;
            else if (tag == rtmakz.ynaqsc("", 57824))
                NameTable = table as rtmago;
            else if (tag == rtmakz.ynaqsc("", 63047))
                HeadTable = table as rtmagg;
            else if (tag == rtmakz.ynaqsc("", 60556))
                HheaTable = table as rtmagh;
            else if (tag == rtmakz.ynaqsc("", 61156))
                HmtxTable = table as rtmagj;
            else if (tag == rtmakz.ynaqsc("", 57754))
                AdditionalTable1 = table as rtmagp;
            else if (tag == rtmakz.ynaqsc("", 59169))
                AdditionalTable2 = table as rtmagq;
            else if (tag == rtmakz.ynaqsc("", 62788))
                GlyfTable = table as rtmafv;
            else if (tag == rtmakz.ynaqsc("", 63300))
                LocaTable = table as rtmafx;
            else if (tag == rtmakz.ynaqsc("", 61059))
                AdditionalTable3 = table as rtmagu;
            else if (tag == rtmakz.ynaqsc("", 59446))
                PrepTable = table as rtmagt;
        }

        /// <summary>
        /// Must start with position at the start of the header, because every read below advances
        /// the shared cursor. One version value is refused outright, with Flavor set before the
        /// throw; any other value chooses between two Flavor settings.
        /// </summary>
        internal void ReadTableDirectory()
        {
            uint version = ReadUInt32();
            if ((int)version == rtmaky.gyximn(1958))
            {
                Flavor = rtmaky.gyximn(5);
                throw new InvalidOperationException(rtmakz.ynaqsc("", 59273));
            }

            Header.Version = version;
            Header.NumTables = ReadUInt16();
            Header.SearchRange = ReadUInt16();
            Header.EntrySelector = ReadUInt16();
            Header.RangeShift = ReadUInt16();

            if ((int)Header.Version != rtmaky.gyximn(1861))
                Flavor = rtmaky.gyximn(2);
            else
                Flavor = rtmaky.gyximn(0);

            // Each rtmagw.zkl call reads one directory record at the cursor, so the records must
            // be read in sequence. Dictionary.Add throws on a repeated tag.
            for (int i = rtmaky.gyximn(0); i < Header.NumTables; i += rtmaky.gyximn(2))
            {
                var entry = rtmagw.zkl(this);
                Tables.Add(entry.fitywl, entry);
            }

            if (Tables.ContainsKey(rtmakz.ynaqsc("", 60327)))
                throw new NotSupportedException(rtmakz.ynaqsc("", 63601));

            // SeekTable moves the cursor to the table's offset before the constructor runs, so
            // each table constructor reads its body from there. A missing tag returns -1 and
            // leaves that field unset.
            if (SeekTable(rtmakz.ynaqsc("", 59831)) != -1)
                CmapTable = new rtmagf(this);

            if (SeekTable(rtmakz.ynaqsc("", 61631)) != -1)
                CvtTable = new rtmagr(this);

            if (SeekTable(rtmakz.ynaqsc("", 61525)) != -1)
                FpgmTable = new rtmags(this);

            if (SeekTable(rtmakz.ynaqsc("", 61533)) != -1)
                MaxpTable = new rtmagn(this);

            if (SeekTable(rtmakz.ynaqsc("", 63307)) != -1)
                NameTable = new rtmago(this);

            if (SeekTable(rtmakz.ynaqsc("", 61806)) != -1)
                HeadTable = new rtmagg(this);

            if (SeekTable(rtmakz.ynaqsc("", 61939)) != -1)
                HheaTable = new rtmagh(this);

            if (SeekTable(rtmakz.ynaqsc("", 63694)) != -1)
                HmtxTable = new rtmagj(this);

            if (SeekTable(rtmakz.ynaqsc("", 58351)) != -1)
                AdditionalTable1 = new rtmagp(this);

            if (SeekTable(rtmakz.ynaqsc("", 58743)) != -1)
                AdditionalTable2 = new rtmagq(this);

            if (SeekTable(rtmakz.ynaqsc("", 63308)) != -1)
                GlyfTable = new rtmafv(this);

            if (SeekTable(rtmakz.ynaqsc("", 63060)) != -1)
                LocaTable = new rtmafx(this);

            if (SeekTable(rtmakz.ynaqsc("", 59180)) != -1)
                AdditionalTable3 = new rtmagu(this);

            if (SeekTable(rtmakz.ynaqsc("", 63299)) != -1)
                PrepTable = new rtmagt(this);
        }

        /// <summary>
        /// Builds a copy that keeps the header and name but holds only the needed tables plus
        /// freshly built glyf and loca. Passing omitCmap leaves the cmap table out. The glyf, head,
        /// hhea, hmtx and loca tables are always added, and the maxp and loca tables are read
        /// directly, so the source must have all of these or the method throws.
        /// </summary>
        public FontFile CreateSubset(Dictionary<int, object> glyphs, bool omitCmap)
        {
            FontFile subset = new FontFile(this);
            rtmafx loca = new rtmafx();
            // The new loca keeps the source loca's obbvtw setting.
            loca.obbvtw = LocaTable.obbvtw;
            rtmafv glyf = new rtmafv();

            if (!omitCmap)
                subset.AddTable(CmapTable);
            if (CvtTable != null)
                subset.AddTable(CvtTable);
            if (FpgmTable != null)
                subset.AddTable(FpgmTable);
            subset.AddTable(glyf);
            subset.AddTable(HeadTable);
            subset.AddTable(HheaTable);
            subset.AddTable(HmtxTable);
            subset.AddTable(loca);
            if (MaxpTable != null)
                subset.AddTable(MaxpTable);
            if (PrepTable != null)
                subset.AddTable(PrepTable);

            // Runs before the keys are copied, so any change this call makes to glyphs is included
            // in count and glyphIds.
            GlyfTable.erhmoz(glyphs);

            int count = glyphs.Count;
            int[] glyphIds = new int[count];
            glyphs.Keys.CopyTo(glyphIds, rtmaky.gyximn(0));
            // Sorting is needed because the copy loop below walks glyph indices upward and matches
            // them against glyphIds with a single forward cursor.
            Array.Sort(glyphIds);

            int totalLength = rtmaky.gyximn(0);
            for (int k = rtmaky.gyximn(0); k < count; k += rtmaky.gyximn(2))
                totalLength += GlyfTable.zjx(glyphIds[k]);

            // The summed zjx values become the length recorded in the new glyf table's directory
            // entry.
            glyf.obbvtz.fitywj = totalLength;

            int glyphCount = MaxpTable.obbvwl;
            // Sized beyond glyphCount because the slot at index glyphCount receives the final
            // offset after the loop.
            loca.obbvtv = new int[glyphCount + rtmaky.gyximn(2)];
            glyf.obbvtt = new byte[glyf.obbvtz.thyqqf];

            int offset = rtmaky.gyximn(0);
            int next = rtmaky.gyximn(0);
            for (int glyph = rtmaky.gyximn(0); glyph < glyphCount; glyph += rtmaky.gyximn(2))
            {
                // Every visited index records the running offset. An index that is not selected
                // adds no bytes, so its entry equals the next one and it takes up no space in
                // glyf.
                loca.obbvtv[glyph] = offset;
                // Ids at or above glyphCount are never matched. Glyphs whose data is empty advance
                // the cursor but copy nothing.
                if (next < count && glyphIds[next] == glyph)
                {
                    next += rtmaky.gyximn(2);
                    var glyphData = GlyfTable.erhmoz(glyph);
                    var length = glyphData.Length;
                    if (length > rtmaky.gyximn(0))
                    {
                        Buffer.BlockCopy(glyphData, rtmaky.gyximn(0), glyf.obbvtt, offset, length);
                        offset += length;
                    }
                }
            }

            loca.obbvtv[glyphCount] = offset;

            // Replaces the subset's null data with the serialized bytes, so the subset now counts
            // as HasData and rejects further AddTable calls.
            subset.WriteTables();
            return subset;
        }

        private void WriteTables()
        {
            MemoryStream stream = new MemoryStream();
            rtmagv writer = new rtmagv(stream);

            int count = Tables.Count;
            // The selector for the current table count is looked up in EntrySelectors. SearchRange
            // and RangeShift below are both derived from that selector, and the header is written
            // before any table.
            int selector = EntrySelectors[count];

            Header.Version = (uint)rtmaky.gyximn(219);
            Header.NumTables = count;
            Header.SearchRange = (ushort)((rtmaky.gyximn(2) << (selector & rtmaky.gyximn(93))) * rtmaky.gyximn(37));
            Header.EntrySelector = (ushort)selector;
            Header.RangeShift = (ushort)((count - (rtmaky.gyximn(2) << (selector & rtmaky.gyximn(93)))) * rtmaky.gyximn(37));
            Header.xrmrwd(writer);

            string[] tags = new string[count];
            Tables.Keys.CopyTo(tags, rtmaky.gyximn(0));
            // Ordinal sorting fixes the order of the directory records and of the table bodies.
            Array.Sort<string>(tags, StringComparer.Ordinal);

            // Table bodies start right after the header and the directory records for all count
            // tables.
            int offset = rtmaky.gyximn(79) + rtmaky.gyximn(37) * count;
            for (int i = rtmaky.gyximn(0); i < count; i += rtmaky.gyximn(2))
            {
                var entry = Tables[tags[i]];
                // Each body is written at the running offset, and the writer's position afterwards
                // becomes the next offset, so the bodies are packed back to back. The writer then
                // seeks back to directory slot i and writes the record last, after the entry's
                // offset has been set and its body written.
                entry.fitywi.uoefyc();
                entry.fitywk = offset;
                writer.nadxux = offset;
                entry.fitywi.uoefyd(writer);
                offset = ((rtmafo)writer).nadxux;
                writer.nadxux = rtmaky.gyximn(79) + rtmaky.gyximn(37) * i;
                entry.tqvegi(writer);
            }

            ((rtmafo)writer).nadxux.Flush();

            // The new bytes replace Data; the table objects are not re-read from them.
            Data = rtmaik.umvcbz(stream.ToArray());
        }

        public int Position
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>
        /// On a hit, moves the cursor to the table's offset and returns it. On a miss, returns -1
        /// and leaves the cursor unchanged.
        /// </summary>
        public int SeekTable(string tag)
        {
            if (Tables.ContainsKey(tag))
            {
                position = Tables[tag].fitywk;
                return position;
            }
            else
                return -1;
        }

        /// <summary>
        /// Relative move with no bounds check; a later read past the end of the buffer throws.
        /// </summary>
        public int Skip(int count)
        {
            position += count;

            return position;
        }

        /// <summary>
        /// Every reader shares the single position cursor, so reads must happen in order. Here the
        /// cursor advances before the array access, so an out-of-range read still moves it.
        /// </summary>
        public byte ReadByte()
        {
            var bytes = data.dhyxkm;
            var start = position;
            position = start + rtmaky.gyximn(2);
            return bytes[start];
        }

        /// <summary>
        /// Joins two consecutive bytes, shifting the byte at the cursor by an rtmaky.gyximn amount,
        /// and casts the result to 16 bits.
        /// </summary>
        public short ReadInt16()
        {
            int start = position;
            position += rtmaky.gyximn(5);
            return (short)(data.dhyxkm[start] << rtmaky.gyximn(6)
                           | data.dhyxkm[start + rtmaky.gyximn(2)]);
        }

        public ushort ReadUInt16()
        {
            int start = position;
            position += rtmaky.gyximn(5);
            return (ushort)(data.dhyxkm[start] << rtmaky.gyximn(6)
                            | data.dhyxkm[start + rtmaky.gyximn(2)]);
        }

        /// <summary>
        /// Joins four bytes at the cursor, each shifted by its own rtmaky.gyximn amount.
        /// </summary>
        public int ReadInt32()
        {
            int start = position;
            position += rtmaky.gyximn(1);
            return (data.dhyxkm[start] << rtmaky.gyximn(86))
                   | (data.dhyxkm[start + rtmaky.gyximn(2)] << rtmaky.gyximn(37))
                   | (data.dhyxkm[start + rtmaky.gyximn(5)] << rtmaky.gyximn(6))
                   | data.dhyxkm[start + rtmaky.gyximn(20)];
        }

        public uint ReadUInt32()
        {
            int start = position;
            position += rtmaky.gyximn(1);
            return ((uint)data.dhyxkm[start] << rtmaky.gyximn(86))
                   | ((uint)data.dhyxkm[start + rtmaky.gyximn(2)] << rtmaky.gyximn(37))
                   | ((uint)data.dhyxkm[start + rtmaky.gyximn(5)] << rtmaky.gyximn(6))
                   | data.dhyxkm[start + rtmaky.gyximn(20)];
        }

        /// <summary>
        /// Reads its bytes exactly the way ReadInt32 does and returns the raw integer, without
        /// scaling it.
        /// </summary>
        public int ReadFixed()
        {
            int start = position;
            position += rtmaky.gyximn(1);
            return (data.dhyxkm[start] << rtmaky.gyximn(86))
                   | (data.dhyxkm[start + rtmaky.gyximn(2)] << rtmaky.gyximn(37))
                   | (data.dhyxkm[start + rtmaky.gyximn(5)] << rtmaky.gyximn(6))
                   | data.dhyxkm[start + rtmaky.gyximn(20)];
        }

        public short ReadFWord()
        {
            int start = position;
            position += rtmaky.gyximn(5);
            return (short)(data.dhyxkm[start] << rtmaky.gyximn(6)
                           | data.dhyxkm[start + rtmaky.gyximn(2)]);
        }

        public ushort ReadUFWord()
        {
            int start = position;
            position += rtmaky.gyximn(5);
            return (ushort)(data.dhyxkm[start] << rtmaky.gyximn(6)
                            | data.dhyxkm[start + rtmaky.gyximn(2)]);
        }

        /// <summary>
        /// Same pattern over eight bytes, with each byte widened to long before the shift so high
        /// shifts don't overflow an int.
        /// </summary>
        public long ReadInt64()
        {
            int start = position;
            position += rtmaky.gyximn(6);
            byte[] bytes = data.dhyxkm;
            return ((long)bytes[start] << rtmaky.gyximn(109))
                   | ((long)bytes[start + rtmaky.gyximn(2)] << rtmaky.gyximn(101))
                   | ((long)bytes[start + rtmaky.gyximn(5)] << rtmaky.gyximn(98))
                   | ((long)bytes[start + rtmaky.gyximn(20)] << rtmaky.gyximn(38))
                   | ((long)bytes[start + rtmaky.gyximn(1)] << rtmaky.gyximn(86))
                   | ((long)bytes[start + rtmaky.gyximn(34)] << rtmaky.gyximn(37))
                   | ((long)bytes[start + rtmaky.gyximn(32)] << rtmaky.gyximn(6))
                   | bytes[start + rtmaky.gyximn(33)];
        }

        /// <summary>
        /// Turns each byte into one char, so no multi-byte decoding takes place. A length of 0
        /// returns an empty string, and a negative length throws from the array allocation.
        /// </summary>
        public string ReadString(int length)
        {
            var chars = new char[length];

            for (var i = rtmaky.gyximn(0); i < length; i += rtmaky.gyximn(2))
            {
                var bytes = data.dhyxkm;
                var start = position;
                position = start + rtmaky.gyximn(2);
                chars[i] = (char)bytes[start];
            }

            return new string(chars);
        }

        public byte[] ReadBytes(int length)
        {
            var result = new byte[length];

            for (var i = rtmaky.gyximn(0); i < length; i += rtmaky.gyximn(2))
            {
                var bytes = data.dhyxkm;
                var start = position;
                position = start + rtmaky.gyximn(2);
                result[i] = bytes[start];
            }

            return result;
        }

        public void Read(byte[] buffer)
        {
            Read(buffer, rtmaky.gyximn(0), buffer.Length);
        }

        /// <summary>
        /// Unlike the byte-by-byte readers, the cursor moves only after Buffer.BlockCopy succeeds,
        /// so a range error leaves position unchanged.
        /// </summary>
        public void Read(byte[] buffer, int offset, int count)
        {
            Buffer.BlockCopy(data.dhyxkm, position, buffer, offset, count);
            position += count;
        }

        /// <summary>
        /// The tag length comes from rtmaky.gyximn and matches the strings used as keys in Tables.
        /// </summary>
        public string ReadTag()
        {
            return ReadString(rtmaky.gyximn(1));
        }

        /// <summary>
        /// Read through the DebuggerDisplay attribute on the class and formatted with the invariant
        /// culture.
        /// </summary>
        internal string DebuggerDisplay
        {
            get
            {
                return string.Format(CultureInfo.InvariantCulture, rtmakz.ynaqsc("", 61366),
                    name);
            }
        }

        private readonly string name;
        private ulong checksum;
        private rtmaik data;
        /// <summary>
        /// Set only by ReadTableDirectory, from the header version.
        /// </summary>
        internal int Flavor;
        internal OffsetTable Header;
        internal rtmagf CmapTable;
        internal rtmagr CvtTable;
        internal rtmags FpgmTable;
        internal rtmagn MaxpTable;
        internal rtmago NameTable;
        internal rtmagt PrepTable;
        internal rtmagg HeadTable;
        internal rtmagh HheaTable;
        internal rtmagj HmtxTable;
        internal rtmagp AdditionalTable1;
        internal rtmagq AdditionalTable2;
        internal rtmafv GlyfTable;
        internal rtmafx LocaTable;
        internal rtmagu AdditionalTable3;
        internal rtmagk AdditionalTable4;
        internal rtmagm AdditionalTable5;

        /// <summary>
        /// Maps each tag to its directory record. It is filled either by parsing or by AddTable,
        /// and WriteTables serializes it in ordinal tag order.
        /// </summary>
        internal Dictionary<string, rtmagw> Tables = new Dictionary<string, rtmagw>();
        private static readonly int[] EntrySelectors;
        /// <summary>
        /// Shared read cursor into data for every Read method, SeekTable and Skip, and for table
        /// constructors that read through this instance.
        /// </summary>
        private int position;

        internal partial struct OffsetTable
        {
            /// <summary>
            /// Mutable struct held in the Header field, so its members are assigned in place there,
            /// while the copy constructor takes an independent copy.
            /// </summary>
            public uint Version;
            public int NumTables;
            public ushort SearchRange;
            public ushort EntrySelector;
            public ushort RangeShift;
        }
    }
}
