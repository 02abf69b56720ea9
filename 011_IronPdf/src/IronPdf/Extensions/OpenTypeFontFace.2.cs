namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class OpenTypeFontFace
    {
        #region Private and internal variables

        private readonly string fullFaceName;
        private ulong checkSum;
        private ofotwt fontSource;

        /// <summary>
        /// Gets the full face name of the font.
        /// </summary>
        public string FullFaceName => fullFaceName;
        internal int fontTechnology;

        /// <summary>
        /// The offset table of the font.
        /// </summary>
        internal OffsetTable offsetTable;
        internal Dictionary<string, ofotvj> tableDictionary = new Dictionary<string, ofotvj>();
        internal ofotus cmap;
        internal ofotve cvt;
        internal ofotvf fpgm;
        internal ofotva maxp;
        internal ofotvb name;
        internal ofotvg prep;
        internal ofotut head;
        internal ofotuu hhea;
        internal ofotuw hmtx;
        internal ofotvc os2;
        internal ofotvd post;
        internal ofotui glyf;
        internal ofotuk loca;
        internal ofotvh gsub;
        internal ofotux vhea;
        internal ofotuz vmtx;
        /// <summary>
        /// Indexed by table count, each entry is the largest power of two exponent not above that
        /// count, e.g. 9 tables give 3. Only counts 0 to 18 are covered, so Compile cannot write a
        /// face with more tables.
        /// </summary>
        private static readonly int[] entrySelectors = { 0, 0, 1, 1, 2, 2, 2, 2, 3, 3, 3, 3, 3, 3, 3, 3, 4, 4, 4 };

        #endregion

        #region Constructors

        /// <summary>
        /// Only the header and name are copied, not the tables or the data. FontSource stays null,
        /// which is what lets CreateFontSubset call AddTable on the copy.
        /// </summary>
        private OpenTypeFontFace(OpenTypeFontFace other)
        {
            offsetTable = other.offsetTable;
            fullFaceName = other.fullFaceName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OpenTypeFontFace"/> class.
        /// </summary>
        public OpenTypeFontFace(byte[] data, string faceName)
        {
            fullFaceName = faceName;
            int length = data.Length;
            byte[] bytes = new byte[length];
            // The caller's array is copied, so later changes to it do not reach this face. A null
            // array throws here.
            Array.Copy(data, bytes, length);
            FontSource = ofotwt.otacdr(bytes);
            this.Read();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OpenTypeFontFace"/> class.
        /// </summary>
        public OpenTypeFontFace(ofotwt source)
        {
            FontSource = source;
            this.Read();
            // The name is read after Read, from the name table; without that table the field is
            // null at this point.
            fullFaceName = name.xwldly;
        }

        public static OpenTypeFontFace GetOrCreate(ofotwt source)
        {
            OpenTypeFontFace b;
            if (ofotuo.ccvqhn(source.fepiic, out b))
                return b;
            return ofotuo.ccvqhn(source.fepiic);
        }

        #endregion

        /// <summary>
        /// Gets the 64 bit checksum of the font data.
        /// </summary>
        public ulong CheckSum
        {
            get
            {
                // Zero means "not yet computed", so a font whose checksum really is zero is
                // recomputed on every call.
                if (checkSum == 0)
                    checkSum = ofotvw.supbux(FontSource.fepiic);
                return checkSum;
            }
        }

        /// <summary>
        /// Gets or sets the font's data.
        /// </summary>
        public ofotwt FontSource
        {
            get => fontSource;
            private set
            {
                // Null is rejected, so once data is set CanRead stays true and CanWrite stays
                // false.
                if (value == null) throw new InvalidOperationException(ofoxdf.ryfcoj(394910));
                fontSource  = value;
            }
        }

        /// <summary>
        /// Returns true if the font has data to read from.
        /// </summary>
        public bool CanRead => FontSource != null;

        /// <summary>
        /// Returns true if the font has no data yet and tables can be added.
        /// </summary>
        public bool CanWrite => FontSource == null;

        /// <summary>
        /// Adds an OpenType table to the font.
        /// </summary>
        public void AddTable(ofotup table)
        {
            if (!CanWrite)
                throw new InvalidOperationException(ofoxdf.ryfcoj(394981));
            if (table == null)
                throw new ArgumentNullException(ofoxdf.ryfcoj(394950));

            // A table that already has an owner face is wrapped instead of re-owned, so its owner
            // reference is left unchanged.
            OpenTypeFontFace f = table.xwldiv;
            if (f != null)
                table = new ofotul(this, table);
            else
                table.xwldiv = this;
            // Adding a second table with the same tag replaces the earlier directory entry.
            tableDictionary[table.xwldiw.ewkvwv] = table.xwldiw;

            string tag = table.xwldiw.ewkvwv;
            if (tag == ofoxdf.ryfcoj(394972))
                cmap = table as ofotus;
            else if (tag == ofoxdf.ryfcoj(394967))
                cvt = table as ofotve;
            else if (tag == ofoxdf.ryfcoj(394962))
                fpgm = table as ofotvf;
            else if (tag == ofoxdf.ryfcoj(394797))
                maxp = table as ofotva;
            else if (tag == ofoxdf.ryfcoj(394792))
                name = table as ofotvb;
            else if (tag == ofoxdf.ryfcoj(394787))
                head = table as ofotut;
            else if (tag == ofoxdf.ryfcoj(394814))
                hhea = table as ofotuu;
            else if (tag == ofoxdf.ryfcoj(394809))
                hmtx = table as ofotuw;
            else if (tag == ofoxdf.ryfcoj(394804))
                os2 = table as ofotvc;
            else if (tag == ofoxdf.ryfcoj(394767))
                post = table as ofotvd;
            else if (tag == ofoxdf.ryfcoj(394762))
                glyf = table as ofotui;
            else if (tag == ofoxdf.ryfcoj(394757))
                loca = table as ofotuk;
            else if (tag == ofoxdf.ryfcoj(394752))
                gsub = table as ofotvh;
            else if (tag == ofoxdf.ryfcoj(394779))
                prep = table as ofotvg;
        }

        #region Open and save

        /// <summary>
        /// Reads the offset table, the table directory and the known tables of the font.
        /// </summary>
        internal void Read()
        {
            try
            {
                // 0100.0000 or "true"    TrueType
                // 'OTTO'                 PostScript
                // 'ttcf'                 TrueType Collection
                // http://www.microsoft.com/typography/otspec/otff.htm
                uint _version = ReadULong();

                // fontTechnology is set before the throw, so the value stays on the instance even
                // though reading stops.
                if ((int)_version == ofoxdg.ryfcoj(1950))
                {
                    fontTechnology = 2;
                    throw new InvalidOperationException(ofoxdf.ryfcoj(394774));
                }
                offsetTable.Version = _version;

                // These reads rely on the position being 0 at the start of the data, as it is on a
                // new instance.
                offsetTable.TableCount = ReadUShort();
                offsetTable.SearchRange = ReadUShort();
                offsetTable.EntrySelector = ReadUShort();
                offsetTable.RangeShift = ReadUShort();

                if ((int)offsetTable.Version != ofoxdg.ryfcoj(1792))
                    fontTechnology = 1;
                else
                    fontTechnology = 0;

                for (int idx = 0; idx < offsetTable.TableCount; idx++)
                {
                    var tableInfo = ofotvj.awmc(this);
                    // Add throws on a duplicate tag, so a directory that lists one tag twice fails
                    // to load.
                    tableDictionary.Add(tableInfo.ewkvwv, tableInfo);
                }

                if (tableDictionary.ContainsKey(ofoxdf.ryfcoj(394837)))
                    throw new System.NotSupportedException(ofoxdf.ryfcoj(394832));

                // Each Seek puts the position at the table start before the table reader runs. A
                // table the directory lacks leaves its field null.
                if(this.Seek(ofoxdf.ryfcoj(393600)) != -1)
                    cmap = new ofotus(this);
                if(this.Seek(ofoxdf.ryfcoj(393627)) != -1)
                    cvt = new ofotve(this);
                if(this.Seek(ofoxdf.ryfcoj(393622)) != -1)
                    fpgm = new ofotvf(this);
                if(this.Seek(ofoxdf.ryfcoj(393617)) != -1)
                    maxp = new ofotva(this);
                if(this.Seek(ofoxdf.ryfcoj(393708)) != -1)
                    name = new ofotvb(this);
                if (this.Seek(ofoxdf.ryfcoj(393703)) != -1)
                    head = new ofotut(this);
                if (this.Seek(ofoxdf.ryfcoj(393698)) != -1)
                    hhea = new ofotuu(this);
                if (this.Seek(ofoxdf.ryfcoj(393725)) != -1)
                    hmtx = new ofotuw(this);
                if (this.Seek(ofoxdf.ryfcoj(393720)) != -1)
                    os2 = new ofotvc(this);
                if (this.Seek(ofoxdf.ryfcoj(393715)) != -1)
                    post = new ofotvd(this);
                if (this.Seek(ofoxdf.ryfcoj(393678)) != -1)
                    glyf = new ofotui(this);
                if (this.Seek(ofoxdf.ryfcoj(393673)) != -1)
                    loca = new ofotuk(this);
                if (this.Seek(ofoxdf.ryfcoj(393668)) != -1)
                    gsub = new ofotvh(this);
                if (this.Seek(ofoxdf.ryfcoj(393695)) != -1)
                    prep = new ofotvg(this);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates a font subset form the specified glyph indices.
        /// </summary>
        public OpenTypeFontFace CreateFontSubset(Dictionary<int, object> glyphs, bool cidFont)
        {
            int glyphCount;

            int[] glyphIndexArray;

            // make copy of this font
            var _font = new OpenTypeFontFace(this);

            ofotuk subsetLoca = new ofotuk();
            subsetLoca.xwldit = loca.xwldit;

            ofotui subsetGlyf = new ofotui();

            // For a CID font no cmap is added.
            if (!cidFont)
            {
                _font.AddTable(cmap);
            }

            if (cvt != null)
            {
                _font.AddTable(cvt);
            }

            if (fpgm != null)
            {
                _font.AddTable(fpgm);
            }

            // glyf, head, hhea, hmtx and loca are added without a null check. AddTable throws if
            // any of them is missing.
            _font.AddTable(subsetGlyf);

            _font.AddTable(head);
            _font.AddTable(hhea);
            _font.AddTable(hmtx);

            _font.AddTable(subsetLoca);

            if (maxp != null)
            {
                _font.AddTable(maxp);
            }

            if (prep != null)
            {
                _font.AddTable(prep);
            }

            // The count and key list below are taken after this call, so they include whatever the
            // call leaves in the dictionary.
            glyf.yqjlbq(glyphs);

            glyphCount = glyphs.Count;
            glyphIndexArray = new int[glyphCount];
            {
                glyphs.Keys.CopyTo(glyphIndexArray, 0);
                // Sorting lets the copy loop below step through the kept glyphs in one pass with
                // j. Dictionary keys cannot repeat.
                Array.Sort(glyphIndexArray);

                // calc size of glyph data
                var _glyfSize = 0;
                for (int i = 0; i < glyphCount; i++)
                    _glyfSize += glyf.awlo(glyphIndexArray[i]);
                subsetGlyf.xwldiw.ewkvwt = _glyfSize;
            }

            // create glyf data
            {
                // maxp is used here even though it is only added to the subset when present, so
                // this step needs it.
                int n = maxp.xwldli;
                // loca gets n + 1 entries, with the last one marking the end of the data. Dropped
                // glyphs get zero length, e.g. n = 3 keeping only glyph 1 (20 bytes) gives {0, 0,
                // 20, 20}.
                subsetLoca.xwldis = new int[n + 1];
                subsetGlyf.xwldiq = new byte[subsetGlyf.xwldiw.ypgrdp];
                int offset = 0;
                int j = 0;
                for (int i = 0; i < n; i++)
                {
                    subsetLoca.xwldis[i] = offset;

                    // Glyph indices at or above the maxp count are never reached, so they are not
                    // copied.
                    if (j < glyphCount && glyphIndexArray[j] == i)
                    {
                        ++j;
                        byte[] glyphData = glyf.yqjlbq(i);
                        int len = glyphData.Length;

                        if (len > 0)
                        {
                            Buffer.BlockCopy(glyphData, 0, subsetGlyf.xwldiq, offset, len);
                            offset += len;
                        }
                    }
                }
                subsetLoca.xwldis[n] = offset;
            }

            _font.Compile();

            return _font;
        }

        private void Compile()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            ofotvi writer = new ofotvi(stream);

            // Build the header
            {
                int totalTables = tableDictionary.Count;
                // With 9 tables: entrySelector 3, SearchRange (1 << 3) * 16 = 128, RangeShift (9 -
                // 8) * 16 = 16. These header values are what a binary search over the 16-byte
                // table records relies on.
                int entrySelector = entrySelectors[totalTables];

                offsetTable.Version = (uint)ofoxdg.ryfcoj(219);

                offsetTable.TableCount = totalTables;
                offsetTable.SearchRange = (ushort)((1 << entrySelector) * 16);
                offsetTable.EntrySelector = (ushort)entrySelector;
                offsetTable.RangeShift = (ushort)((totalTables - (1 << entrySelector)) * 16);
                offsetTable.Write(writer);

                // Get the table names into an array and sort them.
                string[] tableNames = new string[totalTables];
                {
                    tableDictionary.Keys.CopyTo(tableNames, 0);
                    // Table records must be in ascending tag order for that binary search; ordinal
                    // comparison keeps the order byte-wise and independent of the current culture.
                    Array.Sort(tableNames, StringComparer.Ordinal);
                }

                // Init offset table;
                var _offset = 12 + 16 * totalTables;

                // Output the directory
                // write table records
                for (int i = 0; i < totalTables; i++)
                {
                    ofotvj _table = tableDictionary[tableNames[i]];
                    _table.ewkvws.yqjlbr();

                    // The table body is written at the running offset before its directory record.
                    // The next offset is then taken from where the writer stopped.
                    _table.ewkvwu = _offset;
                    writer.vjihoq = _offset;

                    _table.ewkvws.yqjlbq(writer);
                    _offset = writer.vjihoq;

                    // The writer jumps back to record slot i, so the record is written after the
                    // body it describes.
                    writer.vjihoq = 12 + 16 * i;
                    _table.iljjqo(writer);
                }

                stream.Flush();

                // Setting FontSource makes CanWrite false, so no more tables can be added after
                // compiling.
                FontSource = ofotwt.otacdr(stream.ToArray());
            }
        }

        #endregion

        #region Font access

        /// <summary>
        /// Gets or sets the offset.
        /// </summary>
        public int Position { get => pos; set => pos = value; }

        /// <summary>
        /// Sets the offset to the start of the specified table. Returns the offset, or -1 if the font has no such table.
        /// </summary>
        public int Seek(string tag)
        {
            if (tableDictionary.ContainsKey(tag))
            {
                // When the tag is missing the position is left unchanged.
                pos = tableDictionary[tag].ewkvwu;
                return pos;
            }
            return -1;
        }

        /// <summary>
        /// Increments the offset by the specified amount.
        /// </summary>
        public int SeekOffset(int offset)
        {
            pos += offset;
            return pos;
        }

        private int pos;

        #endregion

        #region Font data types

        /// <summary>
        /// Reads an 8 bit unsigned integer from the font.
        /// </summary>
        public byte ReadByte()
        {
            // All readers are big-endian and advance the position by the bytes read.
            return fontSource.fepiic[pos++];
        }

        /// <summary>
        /// Reads a 16 bit signed integer from the font.
        /// </summary>
        public short ReadShort()
        {
            int offset = this.pos;
            // The position moves before the bytes are indexed, so a read past the end throws with
            // the position already advanced.
            this.pos += 2;
            // The cast reinterprets the 16 bits, e.g. bytes FF FE give -2.
            return (short)(this.fontSource.fepiic[offset] << 8 | this.fontSource.fepiic[offset + 1]);
        }

        /// <summary>
        /// Reads a 16 bit unsigned integer from the font.
        /// </summary>
        public ushort ReadUShort()
        {
            int offset = this.pos;
            this.pos += 2;
            return (ushort)(this.fontSource.fepiic[offset] << 8 | this.fontSource.fepiic[offset + 1]);
        }

        /// <summary>
        /// Reads a 32 bit signed integer from the font.
        /// </summary>
        public int ReadLong()
        {
            int offset = this.pos;
            this.pos += 4;
            return (int)this.fontSource.fepiic[offset] << 24 |
                (int)this.fontSource.fepiic[offset + 1] << 16 |
                this.fontSource.fepiic[offset + 2] << 8 |
                this.fontSource.fepiic[offset + 3];
        }

        /// <summary>
        /// Reads a 32 bit unsigned integer from the font.
        /// </summary>
        public uint ReadULong()
        {
            int offset = this.pos;
            this.pos += 4;
            return (uint)this.fontSource.fepiic[offset] << 24 |
                (uint)this.fontSource.fepiic[offset + 1] << 16 |
                (uint)this.fontSource.fepiic[offset + 2] << 8 |
                (uint)this.fontSource.fepiic[offset + 3];
        }

        /// <summary>
        /// Reads a 32 bit fixed point number from the font.
        /// </summary>
        public int ReadFixed()
        {
            // The raw 16.16 bits are returned without conversion, e.g. 00 01 00 00 stands for 1.0.
            int offset = this.pos;
            this.pos += 4;
            return (int)this.fontSource.fepiic[offset] << 24 |
                (int)this.fontSource.fepiic[offset + 1] << 16 |
                this.fontSource.fepiic[offset + 2] << 8 |
                this.fontSource.fepiic[offset + 3];
        }

        /// <summary>
        /// Reads a 16 bit signed integer from the font.
        /// </summary>
        public short ReadFWord()
        {
            int offset = this.pos;
            this.pos += 2;
            return (short)(this.fontSource.fepiic[offset] << 8 | this.fontSource.fepiic[offset + 1]);
        }

        /// <summary>
        /// Reads a 16 bit unsigned integer from the font.
        /// </summary>
        public ushort ReadUFWord()
        {
            int offset = this.pos;
            this.pos += 2;
            return (ushort)(this.fontSource.fepiic[offset] << 8 | this.fontSource.fepiic[offset + 1]);
        }

        /// <summary>
        /// Reads an ASCII string from the font.
        /// </summary>
        public string ReadString(int length)
        {
            // Comparing against Length - pos avoids the overflow that pos + length could cause.
            if (length < 0 || pos < 0 || length > fontSource.fepiic.Length - pos)
                throw new ArgumentOutOfRangeException(nameof(length));
            var bytes = new char[length];
            for (int i = 0; i < length; ++i)
            {
                // Each byte becomes the char with the same code, so bytes above 127 map to Latin-1
                // characters.
                bytes[i] = (char)fontSource.fepiic[pos++];
            }
            return new string(bytes);
        }

        /// <summary>
        /// Reads an array of bytes from the font.
        /// </summary>
        public byte[] ReadBytes(int size)
        {
            if (size < 0 || pos < 0 || size > fontSource.fepiic.Length - pos)
                throw new ArgumentOutOfRangeException(nameof(size));
            var bytes = new byte[size];
            for (int i = 0; i < size; ++i)
            {
                bytes[i] = fontSource.fepiic[pos++];
            }
            return bytes;
        }

        /// <summary>
        /// Reads an array of bytes from the font.
        /// </summary>
        public void Read(byte[] buffer)
        {
            this.Read(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Reads an array of bytes from the font.
        /// </summary>
        public void Read(byte[] buffer, int offset, int length)
        {
            // No bounds check is made here; BlockCopy throws if the range runs past either array.
            System.Buffer.BlockCopy(fontSource.fepiic, pos, buffer, offset, length);
            pos += length;
        }

        /// <summary>
        /// Reads a 32 bit tag from the font.
        /// </summary>
        public string ReadTag()
        {
            return this.ReadString(4);
        }
        #endregion
        #region Debugging

        /// <summary>
        /// Gets the display string shown in the debugger for this object.
        /// </summary>
        internal string DebuggerDisplay => string.Format(CultureInfo.InvariantCulture, ofoxdf.ryfcoj(393690), fullFaceName);
        #endregion

        /// <summary>
        /// Describes an open type file header.
        /// </summary>
        internal struct OffsetTable
        {
            public uint Version;
            public int TableCount;
            public ushort SearchRange;
            public ushort EntrySelector;
            public ushort RangeShift;

            /// <summary>
            /// Fields are written in header order; TableCount goes through a different writer
            /// method than the 16-bit fields.
            /// </summary>
            public void Write(ofotvi writer)
            {
                writer.jqplxn(Version);
                writer.jqplxp(TableCount);
                writer.jqplxn(SearchRange);
                writer.jqplxn(EntrySelector);
                writer.jqplxn(RangeShift);
            }
        }
    }
}
