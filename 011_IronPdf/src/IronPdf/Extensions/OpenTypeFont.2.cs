/*
 * Reads an sfnt-style font held in a byte buffer, indexes its table directory by tag, and can
 * write a new font holding only chosen glyphs. Parsing reads the header and directory entries in
 * order through one shared `position` cursor and the big-endian read methods. It then jumps to
 * each known table with `SeekTable` so that table's constructor reads from there. `CreateSubset`
 * makes an empty copy, fills it through `AddTable`, rebuilds the glyph and offset tables, and
 * calls `Build`, which lays out the header, directory and table data into a fresh buffer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class OpenTypeFont
    {
        /// <summary>
        /// Set by the constructors and copied by the copy constructor; the `jbzafz` constructor
        /// takes it from the name table after parsing.
        /// </summary>
        private readonly string fontName;
        private ulong hash;
        private jbzafz fontData;
        internal jbzacn fontKind;
        internal OpenTypeFont.OffsetTable offsetTable;
        internal jbzadb cmapTable;
        internal jbzadn cvtTable;
        internal jbzado fpgmTable;
        internal jbzadj maxpTable;
        internal jbzadk nameTable;
        internal jbzadp prepTable;
        internal jbzadc headTable;
        internal jbzadd hheaTable;
        internal jbzadf hmtxTable;
        internal jbzadl os2Table;
        internal jbzadm postTable;
        internal jbzacq glyfTable;
        internal jbzacs locaTable;
        internal jbzadq extraTable1;
        internal jbzadg extraTable2;
        internal jbzadi extraTable3;
        private static readonly int[] entrySelectors;
        /// <summary>
        /// Shared read cursor for every Read method; it starts at 0, so `Parse` begins at the first
        /// byte of the buffer.
        /// </summary>
        private int position;
        /// <summary>
        /// Directory entries keyed by tag; `Parse` uses `Add`, so a repeated tag in the file
        /// throws, while `AddTable` overwrites by key.
        /// </summary>
        internal Dictionary<string, jbzads> tables = new Dictionary<string, jbzads>();

        /// <summary>
        /// Copies only the offset table (a struct, so it is a value copy) and the name; `FontData`
        /// stays null, so the copy counts as empty and accepts `AddTable`.
        /// </summary>
        private OpenTypeFont(OpenTypeFont source)
        {
            offsetTable = source.offsetTable;
            fontName = source.fontName;
        }

        /// <summary>
        /// A null `data` fails on `data.Length`. The bytes are copied into the array of a new
        /// `jbzafz` of the same length before parsing.
        /// </summary>
        public OpenTypeFont(byte[] data, string name)
        {
            tables = new Dictionary<string, jbzads>();
            fontName = name;
            int length = data.Length;
            FontData = jbzafz.sshkpq(new byte[length]);
            Array.Copy(data, FontData.mpwcub, length);
            Parse();
        }

        /// <summary>
        /// Requires a name table, since `nameTable` is dereferenced after `Parse`; a font without
        /// one throws here.
        /// </summary>
        public OpenTypeFont(jbzafz data)
        {
            tables = new Dictionary<string, jbzads>();
            FontData = data;
            Parse();
            fontName = nameTable.pqjtbv;
        }

        /// <summary>
        /// Returns the font reported by the two-argument `jbzacw.ojdlcd` when it returns true;
        /// otherwise the one-argument overload supplies the font.
        /// </summary>
        public static OpenTypeFont GetOrCreate(jbzafz data)
        {
            OpenTypeFont font;
            if (jbzacw.ojdlcd(data.mpwcub, out font))
            {
                return font;
            }
            font = jbzacw.ojdlcd(data.mpwcub);
            return font;
        }

        public string Name
        {
            get { return fontName; }
        }

        public ulong Hash
        {
            get
            {
                if (hash == 0)
                {
                    // Computed on first use from the buffer's bytes and kept for later calls.
                    hash = jbzafd.bsyuvx(FontData.mpwcub);
                }
                return hash;
            }
        }

        public jbzafz FontData
        {
            get { return fontData; }
            // Rejects null, so once data is set the font can never return to the empty state.
            private set
            {
                if (value == null)
                {
                    throw new InvalidOperationException(jbzaiz.upnwfu("", 61359));
                }
                fontData = value;
            }
        }

        public bool HasData
        {
            get { return FontData != null; }
        }

        public bool IsEmpty
        {
            get { return FontData == null; }
        }

        /// <summary>
        /// Only allowed while the font has no data, which is the case for a copy made by the
        /// private constructor and not yet built. A table already owned by another font is wrapped
        /// in `jbzact` instead of being re-owned.
        /// </summary>
        public void AddTable(jbzacx table)
        {
            if (!IsEmpty)
            {
                throw new InvalidOperationException(jbzaiz.upnwfu("", 59918));
            }
            if (table == null)
            {
                throw new ArgumentNullException(jbzaiz.upnwfu("", 58214));
            }
            if (table.pqjsys == null)
            {
                table.pqjsys = this;
            }
            else
            {
                table = new jbzact(this, table);
            }
            // Registers the table's directory entry under its tag; a later table with the same tag
            // replaces the earlier one.
            tables[table.pqjsyt.cdbqwt] = table.pqjsyt;

            string tag = table.pqjsyt.cdbqwt;
            if (tag == jbzaiz.upnwfu("", 62635))
            {
                cmapTable = table as jbzadb;
            }
            else if (tag == jbzaiz.upnwfu("", 63354))
            {
                cvtTable = table as jbzadn;
            }
            else if (tag == jbzaiz.upnwfu("", 61456))
            {
                fpgmTable = table as jbzado;
            }
            else if (tag == jbzaiz.upnwfu("", 59408))
            {
                maxpTable = table as jbzadj;
            }
            else if (tag == jbzaiz.upnwfu("", 60170))
            {
                nameTable = table as jbzadk;
            }
            else if (tag == jbzaiz.upnwfu("", 60092))
            {
                headTable = table as jbzadc;
            }
            else if (tag == jbzaiz.upnwfu("", 59940))
            {
                hheaTable = table as jbzadd;
            }
            else if (tag == jbzaiz.upnwfu("", 61844))
            {
                hmtxTable = table as jbzadf;
            }
            else if (tag == jbzaiz.upnwfu("", 61304))
            {
                os2Table = table as jbzadl;
            }
            else if (tag == jbzaiz.upnwfu("", 59497))
            {
                postTable = table as jbzadm;
            }
            else if (tag == jbzaiz.upnwfu("", 63672))
            {
                glyfTable = table as jbzacq;
            }
            else if (tag == jbzaiz.upnwfu("", 61093))
            {
                locaTable = table as jbzacs;
            }
            else if (tag == jbzaiz.upnwfu("", 62602))
            {
                extraTable1 = table as jbzadq;
            }
            else if (tag == jbzaiz.upnwfu("", 61700))
            {
                prepTable = table as jbzadp;
            }
        }

        /// <summary>
        /// Reads the offset table field by field in file order, then one 16-byte directory entry
        /// per table. The read order here must match `OffsetTable.Write`.
        /// </summary>
        internal void Parse()
        {
            uint version = ReadUInt32();
            // A version equal to this value marks the font as a collection and stops parsing with
            // an exception.
            if ((int)version == jbzaiw.upnwfu(1958))
            {
                fontKind = jbzacn.Collection;
                throw new InvalidOperationException(jbzaiz.upnwfu("", 62210));
            }
            offsetTable.SfntVersion = version;
            offsetTable.NumTables = ReadUInt16();
            offsetTable.SearchRange = ReadUInt16();
            offsetTable.EntrySelector = ReadUInt16();
            offsetTable.RangeShift = ReadUInt16();
            // Any version other than the value tested here is treated as `TrueType`; only that
            // exact value gives `Cff`.
            if ((int)offsetTable.SfntVersion != jbzaiw.upnwfu(1861))
            {
                fontKind = jbzacn.TrueType;
            }
            else
            {
                fontKind = jbzacn.Cff;
            }

            for (int i = 0; i < offsetTable.NumTables; i++)
            {
                jbzads entry = jbzads.yxo(this);
                tables.Add(entry.cdbqwt, entry);
            }

            // Without this tag in the directory the font is rejected before any table is read.
            if (!tables.ContainsKey(jbzaiz.upnwfu("", 59268)))
            {
                throw new NotSupportedException(jbzaiz.upnwfu("", 59763));
            }

            // Each `SeekTable` moves the cursor to that table's offset before its constructor
            // runs. A table constructor therefore reads from the cursor left there, and tables
            // missing from the directory stay null.
            if (SeekTable(jbzaiz.upnwfu("", 57841)) != -1)
            {
                cmapTable = new jbzadb(this);
            }
            if (SeekTable(jbzaiz.upnwfu("", 62848)) != -1)
            {
                cvtTable = new jbzadn(this);
            }
            if (SeekTable(jbzaiz.upnwfu("", 62506)) != -1)
            {
                fpgmTable = new jbzado(this);
            }
            if (SeekTable(jbzaiz.upnwfu("", 58409)) != -1)
            {
                maxpTable = new jbzadj(this);
            }
            if (SeekTable(jbzaiz.upnwfu("", 60817)) != -1)
            {
                nameTable = new jbzadk(this);
            }
            if (SeekTable(jbzaiz.upnwfu("", 61308)) != -1)
            {
                headTable = new jbzadc(this);
            }
            if (SeekTable(jbzaiz.upnwfu("", 60255)) != -1)
            {
                hheaTable = new jbzadd(this);
            }
            if (SeekTable(jbzaiz.upnwfu("", 63705)) != -1)
            {
                hmtxTable = new jbzadf(this);
            }
            if (SeekTable(jbzaiz.upnwfu("", 59216)) != -1)
            {
                os2Table = new jbzadl(this);
            }
            if (SeekTable(jbzaiz.upnwfu("", 59444)) != -1)
            {
                postTable = new jbzadm(this);
            }
            if (SeekTable(jbzaiz.upnwfu("", 63015)) != -1)
            {
                glyfTable = new jbzacq(this);
            }
            if (SeekTable(jbzaiz.upnwfu("", 58641)) != -1)
            {
                locaTable = new jbzacs(this);
            }
            if (SeekTable(jbzaiz.upnwfu("", 58001)) != -1)
            {
                extraTable1 = new jbzadq(this);
            }
            if (SeekTable(jbzaiz.upnwfu("", 63153)) != -1)
            {
                prepTable = new jbzadp(this);
            }
        }

        /// <summary>
        /// Builds a new font keeping the bytes of the glyphs keyed in `glyphs` and giving every
        /// other glyph id a zero-length slot. Passing `omitCmap` false with no cmap table throws in
        /// `AddTable`.
        /// </summary>
        public OpenTypeFont CreateSubset(Dictionary<int, object> glyphs, bool omitCmap)
        {
            OpenTypeFont subset = new OpenTypeFont(this);
            jbzacs loca = new jbzacs();
            // The new offset table copies this setting from the source's.
            loca.pqjsyq = locaTable.pqjsyq;
            jbzacq glyf = new jbzacq();

            if (!omitCmap)
            {
                subset.AddTable(cmapTable);
            }
            if (cvtTable != null)
            {
                subset.AddTable(cvtTable);
            }
            if (fpgmTable != null)
            {
                subset.AddTable(fpgmTable);
            }
            subset.AddTable(glyf);
            subset.AddTable(headTable);
            subset.AddTable(hheaTable);
            subset.AddTable(hmtxTable);
            subset.AddTable(loca);
            if (maxpTable != null)
            {
                subset.AddTable(maxpTable);
            }
            if (prepTable != null)
            {
                subset.AddTable(prepTable);
            }

            // The key count and ids below are read only after this call, so they reflect the
            // dictionary as it stands then.
            glyfTable.vnylff(glyphs);

            int count = glyphs.Count;
            int[] glyphIds = new int[count];
            glyphs.Keys.CopyTo(glyphIds, 0);
            // Sorting is needed because the loop below walks glyph ids upward and advances `next`
            // only on an exact match.
            Array.Sort(glyphIds);

            int totalLength = 0;
            for (int k = 0; k < count; k++)
            {
                totalLength += glyfTable.yxa(glyphIds[k]);
            }
            // The summed byte length of the selected glyphs is stored on the new glyf entry before
            // its buffer is sized.
            glyf.pqjsyt.cdbqwr = totalLength;

            glyf.pqjsyn = new byte[glyf.pqjsyt.oxeefe];
            int numGlyphs = maxpTable.pqjtbf;
            loca.pqjsyp = new int[numGlyphs + 1];
            int offset = 0;
            int next = 0;
            // Example: with sorted ids {0,3}, four glyphs, and lengths 10 and 20, loca becomes
            // 0,10,10,10,30. Ids 1 and 2 share offset 10, so they are empty. Ids at or above
            // `numGlyphs` are never matched.
            for (int glyphId = 0; glyphId < numGlyphs; glyphId++)
            {
                // Each slot records where its glyph starts, written before any copy, so a skipped
                // glyph gets the same offset as the next one.
                loca.pqjsyp[glyphId] = offset;
                if (next < count && glyphIds[next] == glyphId)
                {
                    next++;
                    byte[] glyphData = glyfTable.vnylff(glyphId);
                    int length = glyphData.Length;
                    if (length > 0)
                    {
                        Buffer.BlockCopy(glyphData, 0, glyf.pqjsyn, offset, length);
                        offset += length;
                    }
                }
            }
            // The extra final slot closes the last glyph's range.
            loca.pqjsyp[numGlyphs] = offset;

            subset.Build();
            return subset;
        }

        /// <summary>
        /// Sorts the tags ordinally so the directory lists tables in ascending tag order. It then
        /// fills in the binary-search fields, writes each table's data after the directory, and
        /// replaces `FontData` with the result.
        /// </summary>
        private void Build()
        {
            MemoryStream stream = new MemoryStream();
            int count = tables.Count;
            int entrySelector = entrySelectors[count];
            string[] tags = new string[count];
            tables.Keys.CopyTo(tags, 0);
            Array.Sort(tags, StringComparer.Ordinal);

            offsetTable.SfntVersion = (uint)jbzaiw.upnwfu(219);
            offsetTable.NumTables = count;
            // `entrySelectors[count]` is used as the exponent. If it is 3 for nine tables, the
            // search range is 8*16=128 and the range shift is (9-8)*16=16.
            offsetTable.SearchRange = (ushort)((1 << entrySelector) * 16);
            offsetTable.EntrySelector = (ushort)entrySelector;
            offsetTable.RangeShift = (ushort)((count - (1 << entrySelector)) * 16);

            jbzadr writer = new jbzadr(stream);
            offsetTable.Write(writer);

            // Data starts after the 12-byte header and 16 bytes per directory entry.
            int offset = 12 + 16 * count;
            for (int i = 0; i < count; i++)
            {
                jbzads entry = tables[tags[i]];
                // The entry's offset is set before its directory record is written, so the record
                // carries where the data landed.
                entry.cdbqwq.vnylfg();
                entry.cdbqws = offset;
                writer.qnlyxx = offset;
                entry.cdbqwq.vnylff(writer);
                // The writer's position after the data becomes the next table's start. The writer
                // then seeks back to directory slot i, so data and directory are filled in turn in
                // one stream.
                offset = writer.qnlyxx;
                writer.qnlyxx = 12 + 16 * i;
                entry.ixwovj(writer);
            }
            ((jbzaci)writer).qnlyxx.Flush();

            // After this the font is no longer empty, so `AddTable` will refuse further tables.
            FontData = jbzafz.sshkpq(stream.ToArray());
        }

        public int Position
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>
        /// Returns -1 and leaves the cursor unchanged when the tag is absent; otherwise moves the
        /// cursor to the table's offset.
        /// </summary>
        public int SeekTable(string tag)
        {
            if (!tables.ContainsKey(tag))
            {
                return -1;
            }
            position = tables[tag].cdbqws;
            return position;
        }

        public int Skip(int count)
        {
            position += count;
            return position;
        }

        /// <summary>
        /// All readers index the array directly with no bounds check, so reading past the end
        /// throws `IndexOutOfRangeException`.
        /// </summary>
        public byte ReadByte()
        {
            return fontData.mpwcub[position++];
        }

        /// <summary>
        /// Big-endian: bytes 0xFF 0xFE give 0xFFFE, which the cast turns into -2. The cursor is
        /// advanced before the bytes are read.
        /// </summary>
        public short ReadInt16()
        {
            int start = position;
            position += 2;
            return (short)(fontData.mpwcub[start] << 8 | fontData.mpwcub[start + 1]);
        }

        public ushort ReadUInt16()
        {
            int start = position;
            position += 2;
            return (ushort)(fontData.mpwcub[start] << 8 | fontData.mpwcub[start + 1]);
        }

        public int ReadInt32()
        {
            int start = position;
            position += 4;
            return fontData.mpwcub[start] << 24 | fontData.mpwcub[start + 1] << 16 | fontData.mpwcub[start + 2] << 8 | fontData.mpwcub[start + 3];
        }

        public uint ReadUInt32()
        {
            int start = position;
            position += 4;
            // Each byte is cast to uint before shifting, so a high first byte gives a large
            // positive value instead of a negative int.
            return (uint)fontData.mpwcub[start] << 24 | (uint)fontData.mpwcub[start + 1] << 16 | (uint)fontData.mpwcub[start + 2] << 8 | fontData.mpwcub[start + 3];
        }

        public int ReadFixed()
        {
            int start = position;
            position += 4;
            return fontData.mpwcub[start] << 24 | fontData.mpwcub[start + 1] << 16 | fontData.mpwcub[start + 2] << 8 | fontData.mpwcub[start + 3];
        }

        public short ReadFWord()
        {
            int start = position;
            position += 2;
            return (short)(fontData.mpwcub[start] << 8 | fontData.mpwcub[start + 1]);
        }

        public ushort ReadUFWord()
        {
            int start = position;
            position += 2;
            return (ushort)(fontData.mpwcub[start] << 8 | fontData.mpwcub[start + 1]);
        }

        public long ReadInt64()
        {
            int start = position;
            byte[] data = fontData.mpwcub;
            position += 8;
            // Each byte is widened to long before shifting so shifts past 31 bits keep their bits.
            return (long)data[start] << 56 | (long)data[start + 1] << 48 | (long)data[start + 2] << 40 | (long)data[start + 3] << 32 | (long)data[start + 4] << 24 | (long)data[start + 5] << 16 | (long)data[start + 6] << 8 | data[start + 7];
        }

        public string ReadString(int length)
        {
            char[] chars = new char[length];
            for (int i = 0; i < length; i++)
            {
                // Each byte becomes one char of the same numeric value, with no multi-byte
                // decoding.
                chars[i] = (char)fontData.mpwcub[position++];
            }
            return new string(chars);
        }

        public byte[] ReadBytes(int length)
        {
            byte[] bytes = new byte[length];
            for (int i = 0; i < length; i++)
            {
                bytes[i] = fontData.mpwcub[position++];
            }
            return bytes;
        }

        public void Read(byte[] buffer)
        {
            Read(buffer, 0, buffer.Length);
        }

        public void Read(byte[] buffer, int offset, int count)
        {
            // Copies `count` bytes from the cursor in one block and then advances the cursor by
            // the same amount.
            Buffer.BlockCopy(fontData.mpwcub, position, buffer, offset, count);
            position += count;
        }

        /// <summary>
        /// Reads four bytes, the width `Parse` and `Build` give each directory tag.
        /// </summary>
        public string ReadTag()
        {
            return ReadString(4);
        }

        internal string DebuggerDisplay
        {
            get
            {
                return string.Format(CultureInfo.InvariantCulture, jbzaiz.upnwfu("", 59748), fontName);
            }
        }

        internal struct OffsetTable
        {
            public uint SfntVersion;
            public int NumTables;
            public ushort SearchRange;
            public ushort EntrySelector;
            public ushort RangeShift;

            /// <summary>
            /// Writes the fields in the same order `Parse` reads them; `NumTables` goes through a
            /// different writer method than the other fields.
            /// </summary>
            public void Write(jbzadr writer)
            {
                writer.wjjvse(SfntVersion);
                writer.wjjvsg(NumTables);
                writer.wjjvse(SearchRange);
                writer.wjjvse(EntrySelector);
                writer.wjjvse(RangeShift);
            }
        }
    }
}
