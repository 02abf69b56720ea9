/*
 * Parses a TrueType or OpenType font from bytes and can write a subset of its glyphs back out as a
 * new font. Read decodes the offset table and table directory at the start of the bytes, then uses
 * Seek to move one shared cursor to each known table, and that table's constructor reads from
 * there with the big-endian Read helpers. CreateFontSubSet makes a writable copy, attaches tables
 * through AddTable, rebuilds glyf and loca for the requested glyphs, and calls Compile, which
 * serializes everything and installs the result as the font source. All Read helpers advance the
 * same _position cursor, so the order of calls decides what each one returns.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed partial class ByteUtils
    {
        internal partial struct Header
        {
            /// <summary>
            /// Taken from the first four bytes by Read; Compile overwrites it with 0x00010000
            /// whatever the source held.
            /// </summary>
            public uint Version;

            /// <summary>
            /// Read from a 16-bit field but kept as int; Compile sets it to the number of entries
            /// in Dictionary.
            /// </summary>
            public int TableDirectoryCount;

            /// <summary>
            /// Read keeps this and the next two fields as stored; Compile recomputes all three from
            /// the table count using Searchs.
            /// </summary>
            public ushort SearchRange;

            public ushort EntrySelector;

            public ushort RangeShift;
        }

        /// <summary>
        /// Full face name, from the constructor argument or from the name table; returned by
        /// FullFaceName and shown by DebuggerDisplay.
        /// </summary>
        private readonly string _origin;

        /// <summary>
        /// Zero means the checksum has not been computed yet, so a checksum that really is zero is
        /// recomputed on every CheckSum call.
        /// </summary>
        private ulong _hashCode;

        /// <summary>
        /// Null only on an instance made by the private copy constructor, until Compile gives it
        /// bytes; CanRead and CanWrite both test this field.
        /// </summary>
        private ExtensionsReader _reader;

        /// <summary>
        /// Set only by Read; the copy constructor leaves it at its default.
        /// </summary>
        internal FontTechnology Technology;

        internal Header FontHeader = default(Header);

        /// <summary>
        /// These table fields are set by Read when the directory lists the tag, or by AddTable on a
        /// subset; any of them stays null when its table is absent.
        /// </summary>
        internal OpenTypeFontTableCmap Cmap;

        internal OpenTypeFontTableCvt Cvt;

        internal OpenTypeFontTableFpgm Fpgm;

        internal OpenTypeFontTableMaxp Maxp;

        internal OpenTypeFontTableName Name;

        internal OpenTypeFontTablePrep Prep;

        internal OpenTypeFontTableHead Head;

        internal OpenTypeFontTableHhea Hhea;

        internal OpenTypeFontTableHmtx Hmtx;

        internal OpenTypeFontTableOS2 OS2;

        internal OpenTypeFontTablePost Post;

        internal OpenTypeFontTableGlyf Glyf;

        internal OpenTypeFontTableLoca Loca;

        internal OpenTypeFontTableGSUB Gsub;

        internal OpenTypeFontTableVhea Vhea;

        internal OpenTypeFontTableVmtx Vmtx;

        /// <summary>
        /// Indexed by table count, covering counts 0 through 32, to give the entry selector used in
        /// Compile; for example 9 tables give Searchs[9] = 3, so searchRange is 8 * 16 = 128 and
        /// rangeShift is (9 - 8) * 16 = 16.
        /// </summary>
        private static readonly int[] Searchs = { 0, 0, 1, 1, 2, 2, 2, 2, 3, 3, 3, 3, 3, 3, 3, 3, 4, 4, 4, 4, 4, 4, 4, 4, 4, 4, 4, 4, 4, 4, 4, 4, 5 };

        /// <summary>
        /// Shared read cursor into FontSource.Bytes; Seek, SeekOffset, the Position setter and
        /// every Read helper move it.
        /// </summary>
        private int _position;

        /// <summary>
        /// Maps each table tag to its directory entry; in Read duplicate tags throw from Add, while
        /// AddTable overwrites an existing tag.
        /// </summary>
        internal Dictionary<string, OpenTypeFontTable> Dictionary = new Dictionary<string, OpenTypeFontTable>();

        /// <summary>
        /// Copies only the header and face name; with _reader left null the copy is writable, so
        /// CreateFontSubSet can add tables to it before Compile.
        /// </summary>
        private ByteUtils(ByteUtils o)
        {
            FontHeader = o.FontHeader;
            _origin = o._origin;
        }

        /// <summary>
        /// Works on a private copy of the array, so later changes to the caller's bytes do not
        /// reach the parsed tables; Read starts at cursor position zero.
        /// </summary>
        public ByteUtils(byte[] bytes, string origin)
        {
            int length = default(int);

            {
                _origin = origin;
                length = bytes.Length;
                byte[] copy = new byte[length];
                Array.Copy(bytes, copy, length);
                FontSource = ExtensionsReader.FromBytes(copy);
                Read();
            }
        }

        /// <summary>
        /// The face name is taken from the name table after Read, so this constructor needs a font
        /// whose directory lists that table.
        /// </summary>
        public ByteUtils(ExtensionsReader reader)
        {
            {
                FontSource = reader;
                Read();
                _origin = Name.FullFontName;
            }
        }

        /// <summary>
        /// Returns the cached instance for reader.Key if there is one; otherwise the cache builds
        /// and stores one from reader.Fontface and that result is returned.
        /// </summary>
        public static ByteUtils GetOrCreateFrom(ExtensionsReader reader)
        {
            ByteUtils byteUtils;
            if (!FontfaceCache.TryGetFontface(reader.Key, out byteUtils))
            {
                byteUtils = FontfaceCache.AddFontface(reader.Fontface);
            }

            return byteUtils;
        }

        public string FullFaceName => _origin;

        /// <summary>
        /// Computed lazily from the current FontSource bytes; a value cached before Compile is not
        /// refreshed when Compile replaces the bytes.
        /// </summary>
        public ulong CheckSum
        {
            get
            {
                if (_hashCode == 0)
                {
                    _hashCode = FontHelper.CalcChecksum(FontSource.Bytes);
                }

                return _hashCode;
            }
        }

        public ExtensionsReader FontSource
        {
            get
            {
                return _reader;
            }
            // Rejects null, so once a source is assigned the instance can never become writable
            // again.
            private set
            {
                if (value == null)
                {
                    throw new InvalidOperationException(ResourceFontType0Composite.FontSourceRequiredMessage);
                }

                _reader = value;
            }
        }

        public bool CanRead => _reader != null;

        public bool CanWrite => _reader == null;

        /// <summary>
        /// Registers a table on a writable subset under its directory tag and sets the matching
        /// typed field; tags without a case are kept in Dictionary only and still get compiled.
        /// </summary>
        public void AddTable(TrueTypeStream table)
        {
            // Instances that already have a FontSource are read-only; only a copy made by the
            // private constructor passes this check before Compile.
            if (!CanWrite)
            {
                throw new InvalidOperationException(ResourceFontType0Composite.ReadOnlyFontMessage);
            }

            if (table == null)
            {
                throw new ArgumentNullException(ResourceFontType0Composite.TableParameterName);
            }

            // A table not yet owned by any font is claimed by this one; a table that belongs to
            // another font is wrapped so it is shared and the original owner keeps it.
            if (table.FontData == null)
            {
                table.FontData = this;
            }
            else
            {
                table = new SharedFontTable(this, table);
            }

            // Stored before the switch, so re-adding a tag replaces both the directory entry and
            // the typed field.
            Dictionary[table.DirectoryEntry.Tag] = table.DirectoryEntry;
            switch (table.DirectoryEntry.Tag)
            {
                case OpenTypeFontTableCmap.Tag:
                    Cmap = table as OpenTypeFontTableCmap;
                    break;

                case OpenTypeFontTableCvt.Tag:
                    Cvt = table as OpenTypeFontTableCvt;
                    break;

                case OpenTypeFontTableFpgm.Tag:
                    Fpgm = table as OpenTypeFontTableFpgm;
                    break;

                case OpenTypeFontTableMaxp.Tag:
                    Maxp = table as OpenTypeFontTableMaxp;
                    break;

                case OpenTypeFontTableName.Tag:
                    Name = table as OpenTypeFontTableName;
                    break;

                case OpenTypeFontTableHead.Tag:
                    Head = table as OpenTypeFontTableHead;
                    break;

                case OpenTypeFontTableHhea.Tag:
                    Hhea = table as OpenTypeFontTableHhea;
                    break;

                case OpenTypeFontTableHmtx.Tag:
                    Hmtx = table as OpenTypeFontTableHmtx;
                    break;

                case OpenTypeFontTableOS2.Tag:
                    OS2 = table as OpenTypeFontTableOS2;
                    break;

                case OpenTypeFontTablePost.Tag:
                    Post = table as OpenTypeFontTablePost;
                    break;

                case OpenTypeFontTableGlyf.Tag:
                    Glyf = table as OpenTypeFontTableGlyf;
                    break;

                case OpenTypeFontTableLoca.Tag:
                    Loca = table as OpenTypeFontTableLoca;
                    break;

                case OpenTypeFontTableGSUB.Tag:
                    Gsub = table as OpenTypeFontTableGSUB;
                    break;

                case OpenTypeFontTablePrep.Tag:
                    Prep = table as OpenTypeFontTablePrep;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Expects the cursor at the start of the font; the header is 4 + 2 * 4 = 12 bytes, and
        /// directory entries follow it directly and are read one after another.
        /// </summary>
        internal void Read()
        {
            try
            {
                uint version = ReadULong();
                // This version value marks a font collection; Technology is set before the throw,
                // but no tables are read.
                if (version == 0x74746366)
                {
                    Technology = FontTechnology.TrueTypeCollection;
                    throw new InvalidOperationException(ResourceFontType0Composite.CollectionNotSupportedMessage);
                }

                FontHeader.Version = version;
                FontHeader.TableDirectoryCount = ReadUShort();
                FontHeader.SearchRange = ReadUShort();
                FontHeader.EntrySelector = ReadUShort();
                FontHeader.RangeShift = ReadUShort();
                // Only this version value selects PostScript outlines; any other accepted version
                // is treated as TrueType outlines.
                if (FontHeader.Version == 0x4F54544F)
                {
                    Technology = FontTechnology.PostscriptOutlines;
                }
                else
                {
                    Technology = FontTechnology.TrueTypeOutlines;
                }

                for (int i = 0; i < FontHeader.TableDirectoryCount; i++)
                {
                    OpenTypeFontTable entry = OpenTypeFontTable.ReadFrom(this);
                    Dictionary.Add(entry.Tag, entry);
                }

                // Checked after the whole directory is read and before any table is built, so a
                // font without the required tag is rejected before any table constructor runs.
                if (!Dictionary.ContainsKey(ResourceFontType0Composite.RequiredTableTag))
                {
                    throw new NotSupportedException(ResourceFontType0Composite.MissingRequiredTableMessage);
                }

                // Seek does two jobs here: it reports whether the tag is present and moves the
                // cursor to the table's offset, where the constructor that follows starts reading.
                if (Seek(OpenTypeFontTableCmap.Tag) != -1)
                {
                    Cmap = new OpenTypeFontTableCmap(this);
                }

                if (Seek(OpenTypeFontTableCvt.Tag) != -1)
                {
                    Cvt = new OpenTypeFontTableCvt(this);
                }

                if (Seek(OpenTypeFontTableFpgm.Tag) != -1)
                {
                    Fpgm = new OpenTypeFontTableFpgm(this);
                }

                if (Seek(OpenTypeFontTableMaxp.Tag) != -1)
                {
                    Maxp = new OpenTypeFontTableMaxp(this);
                }

                if (Seek(OpenTypeFontTableName.Tag) != -1)
                {
                    Name = new OpenTypeFontTableName(this);
                }

                if (Seek(OpenTypeFontTableHead.Tag) != -1)
                {
                    Head = new OpenTypeFontTableHead(this);
                }

                if (Seek(OpenTypeFontTableHhea.Tag) != -1)
                {
                    Hhea = new OpenTypeFontTableHhea(this);
                }

                if (Seek(OpenTypeFontTableHmtx.Tag) != -1)
                {
                    Hmtx = new OpenTypeFontTableHmtx(this);
                }

                if (Seek(OpenTypeFontTableOS2.Tag) != -1)
                {
                    OS2 = new OpenTypeFontTableOS2(this);
                }

                if (Seek(OpenTypeFontTablePost.Tag) != -1)
                {
                    Post = new OpenTypeFontTablePost(this);
                }

                if (Seek(OpenTypeFontTableGlyf.Tag) != -1)
                {
                    Glyf = new OpenTypeFontTableGlyf(this);
                }

                if (Seek(OpenTypeFontTableLoca.Tag) != -1)
                {
                    Loca = new OpenTypeFontTableLoca(this);
                }

                if (Seek(OpenTypeFontTableGSUB.Tag) != -1)
                {
                    Gsub = new OpenTypeFontTableGSUB(this);
                }

                if (Seek(OpenTypeFontTablePrep.Tag) != -1)
                {
                    Prep = new OpenTypeFontTablePrep(this);
                }
            }
            catch (Exception)
            {
                // Rethrows the original exception unchanged, keeping its stack trace.
                throw;
            }
        }

        /// <summary>
        /// glyphs is keyed by glyph index and is changed in place by the glyf table's closure step;
        /// cidFont leaves cmap out of the subset.
        /// </summary>
        public ByteUtils CreateFontSubSet(Dictionary<int, object> glyphs, bool cidFont)
        {
            ByteUtils byteutils2 = new ByteUtils(this);
            OpenTypeFontTableLoca locaTable = new OpenTypeFontTableLoca();
            locaTable.ShortIndex = Loca.ShortIndex;
            OpenTypeFontTableGlyf glyfTable = new OpenTypeFontTableGlyf();
            if (!cidFont)
            {
                // Head, Hhea and Hmtx below are passed without a null check, and AddTable throws
                // ArgumentNullException for any of them that is missing.
                byteutils2.AddTable(Cmap);
            }

            if (Cvt != null)
            {
                byteutils2.AddTable(Cvt);
            }

            if (Fpgm != null)
            {
                byteutils2.AddTable(Fpgm);
            }

            // The new glyf and loca tables have no owner yet, so AddTable claims them, while
            // tables taken from this font may be wrapped as shared.
            byteutils2.AddTable(glyfTable);
            byteutils2.AddTable(Head);
            byteutils2.AddTable(Hhea);
            byteutils2.AddTable(Hmtx);
            byteutils2.AddTable(locaTable);

            if (Maxp != null)
            {
                byteutils2.AddTable(Maxp);
            }

            if (Prep != null)
            {
                byteutils2.AddTable(Prep);
            }

            // Must run before the keys are copied and counted, because it can add entries to
            // glyphs that the size sum and copy loop must include.
            Glyf.CompleteGlyphClosure(glyphs);

            int count = glyphs.Count;
            int[] keys = new int[count];
            glyphs.Keys.CopyTo(keys, 0);
            // Sorted ascending so the loop below can walk keys and glyph indices together with one
            // pointer.
            Array.Sort(keys);
            int glyphsSize = 0;
            for (int b = 0; b < count; b++)
            {
                glyphsSize += Glyf.GetGlyphSize(keys[b]);
            }

            // The length is set before GlyphTable is allocated, because PaddedLength is derived
            // from the directory entry and gives the buffer size.
            glyfTable.DirectoryEntry.Length = glyphsSize;

            int numGlyphs = Maxp.NumGlyphs;
            // One offset per glyph plus a final end offset, because a glyph's length is the next
            // offset minus its own.
            locaTable.LocaTable = new int[numGlyphs + 1];
            glyfTable.GlyphTable = new byte[glyfTable.DirectoryEntry.PaddedLength];
            int cmds = 0;
            int i = 0;
            // Merge walk: each glyph index gets the current offset, and only selected glyphs add
            // data; with 4 glyphs and keys {0, 2} of 10 and 6 bytes, loca becomes [0, 10, 10, 16,
            // 16], so glyphs 1 and 3 are empty. Keys outside 0 to numGlyphs - 1 never match and
            // are skipped.
            for (int j = 0; j < numGlyphs; j++)
            {
                locaTable.LocaTable[j] = cmds;
                if (i < count && keys[i] == j)
                {
                    i++;
                    byte[] array = Glyf.GetGlyphData(j);
                    int num = array.Length;
                    if (num > 0)
                    {
                        Buffer.BlockCopy(array, 0, glyfTable.GlyphTable, cmds, num);
                        cmds += num;
                    }
                }
            }

            // The end offset equals the total bytes copied, which closes the last glyph's range.
            locaTable.LocaTable[numGlyphs] = cmds;

            // Compile gives the subset a FontSource, so after this call it is read-only.
            byteutils2.Compile();
            return byteutils2;
        }

        /// <summary>
        /// Directory layout: a 12-byte header, then one 16-byte record per table, then the table
        /// data; tables are written in ordinal tag order, each record going back into its slot
        /// after its table is written.
        /// </summary>
        private void Compile()
        {
            MemoryStream memoryStream = new MemoryStream();
            BinaryStream stream = new BinaryStream(memoryStream);
            int tableCount = Dictionary.Count;
            int selector = Searchs[tableCount];

            FontHeader.Version = 0x00010000;
            FontHeader.TableDirectoryCount = tableCount;
            FontHeader.SearchRange = (ushort)((1 << selector) * 16);
            FontHeader.EntrySelector = (ushort)selector;
            // Recomputed from the sorted count; 9 tables give selector 3, searchRange 128,
            // entrySelector 3 and rangeShift 16.
            FontHeader.RangeShift = (ushort)((tableCount - (1 << selector)) * 16);
            FontHeader.Write(stream);

            string[] tableUsedKeys = new string[tableCount];
            Dictionary.Keys.CopyTo(tableUsedKeys, 0);
            // Ordinal sorting orders tags by character code, not by culture rules, so the order of
            // the written records does not depend on the current culture.
            Array.Sort(tableUsedKeys, StringComparer.Ordinal);

            // Table data starts right after the directory; with 9 tables the first table is
            // written at offset 12 + 16 * 9 = 156.
            int tablePosition = 12 + 16 * tableCount;
            for (int k = 0; k < tableCount; k++)
            {
                OpenTypeFontTable entry = Dictionary[tableUsedKeys[k]];
                // Each table is prepared and its offset is set before it is written, and its
                // directory record is written afterwards, so the record reflects the offset and
                // the data actually emitted.
                entry.FontTable.PrepareForCompilation();
                entry.Offset = tablePosition;
                stream.Position = tablePosition;
                entry.FontTable.Write(stream);
                // The next table starts where this one ended, so the data of each table follows
                // directly on the previous one.
                tablePosition = stream.Position;
                // Jumps back to record k, which lies 12 + 16 * k bytes into the stream.
                stream.Position = 12 + 16 * k;
                entry.Write(stream);
            }

            stream.Stream.Flush();
            // Replacing the source makes the instance read-only and points all later reads at the
            // compiled bytes; _position is not reset.
            FontSource = ExtensionsReader.FromBytes(memoryStream.ToArray());
        }

        public int Position
        {
            get
            {
                return _position;
            }
            set
            {
                _position = value;
            }
        }

        /// <summary>
        /// Returns -1 when the tag is absent and leaves the cursor where it was; otherwise moves
        /// the cursor to the table's offset and returns it.
        /// </summary>
        public int Seek(string key)
        {
            bool b = Dictionary.ContainsKey(key);
            if (b)
            {
                _position = Dictionary[key].Offset;
                return _position;
            }

            return -1;
        }

        /// <summary>
        /// Moves the cursor relative to its current value; a negative offset moves it back.
        /// </summary>
        public int SeekOffset(int offset)
        {
            _position += offset;
            return _position;
        }

        public byte ReadByte()
        {
            byte bval = FontSource.Bytes[_position++];
            return bval;
        }

        /// <summary>
        /// Big-endian and signed: bytes FF FE give 0xFFFE, which the cast turns into -2. The cursor
        /// moves before the bytes are read, so a read past the end still advances it.
        /// </summary>
        public short ReadShort()
        {
            byte[] s = FontSource.Bytes;
            int pos = _position;
            _position += sizeof(short);
            return (short)((s[pos] << 8) | s[pos + 1]);
        }

        public ushort ReadUShort()
        {
            byte[] s = FontSource.Bytes;
            int pos = _position;
            _position += sizeof(ushort);
            return (ushort)((s[pos] << 8) | s[pos + 1]);
        }

        /// <summary>
        /// The first byte shifted by 24 lands in the sign bit, so bytes 80 00 00 00 yield
        /// int.MinValue.
        /// </summary>
        public int ReadLong()
        {
            byte[] s = FontSource.Bytes;
            int pos = _position;
            _position += sizeof(int);
            return (s[pos] << 24) | (s[pos + 1] << 16) | (s[pos + 2] << 8) | s[pos + 3];
        }

        public uint ReadULong()
        {
            byte[] s = FontSource.Bytes;
            int pos = _position;
            _position += sizeof(uint);
            // Each byte is widened to uint before shifting, so the result stays unsigned above
            // 0x7FFFFFFF.
            return ((uint)s[pos] << 24) | ((uint)s[pos + 1] << 16) | ((uint)s[pos + 2] << 8) | s[pos + 3];
        }

        /// <summary>
        /// Returns the raw 16.16 value without scaling: bytes 00 01 80 00 give 0x00018000 = 98304,
        /// which stands for 1.5.
        /// </summary>
        public int ReadFixed()
        {
            byte[] s = FontSource.Bytes;
            int pos = _position;
            _position += sizeof(int);
            return (s[pos] << 24) | (s[pos + 1] << 16) | (s[pos + 2] << 8) | s[pos + 3];
        }

        /// <summary>
        /// Decoded exactly like ReadShort, and ReadUFWord exactly like ReadUShort; only the names
        /// differ.
        /// </summary>
        public short ReadFWord()
        {
            byte[] s = FontSource.Bytes;
            int pos = _position;
            _position += sizeof(short);
            return (short)((s[pos] << 8) | s[pos + 1]);
        }

        public ushort ReadUFWord()
        {
            byte[] s = FontSource.Bytes;
            int pos = _position;
            _position += sizeof(ushort);
            return (ushort)((s[pos] << 8) | s[pos + 1]);
        }

        public long ReadLongDate()
        {
            byte[] s = FontSource.Bytes;
            var pos = _position;
            _position += sizeof(long);
            // Every byte is widened to long before shifting, so all eight bytes combine big-endian
            // into a signed 64-bit value.
            return ((long)s[pos] << 56)
                | ((long)s[pos + 1] << 48)
                | ((long)s[pos + 2] << 40)
                | ((long)s[pos + 3] << 32)
                | ((long)s[pos + 4] << 24)
                | ((long)s[pos + 5] << 16)
                | ((long)s[pos + 6] << 8)
                | s[pos + 7];
        }

        /// <summary>
        /// Maps each byte to the char with the same code, with no text decoding, so only
        /// single-byte values come back unchanged.
        /// </summary>
        public string ReadString(int length)
        {
            var chars = new char[length];
            for (int i = 0; i < length; i++)
            {
                chars[i] = (char)(FontSource.Bytes[_position++]);
            }

            var bstr = new string(chars);
            return bstr;
        }

        public byte[] ReadBytes(int length)
        {
            var bytes = new byte[length];
            for (int i = 0; i < length; i++)
            {
                bytes[i] = FontSource.Bytes[_position++];
            }

            return bytes;
        }

        public void Read(byte[] bytes)
        {
            Read(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// The cursor advances only after BlockCopy succeeds, so a copy that throws leaves it in
        /// place.
        /// </summary>
        public void Read(byte[] bytes, int index, int length)
        {
            Buffer.BlockCopy(FontSource.Bytes, _position, bytes, index, length);
            _position += length;
        }

        /// <summary>
        /// Table tags are always four bytes, read as single-byte characters.
        /// </summary>
        public string ReadTag()
        {
            string s = ReadString(4);
            return s;
        }

        internal string DebuggerDisplay => String.Format(CultureInfo.InvariantCulture, ResourceFontType0Composite.DebuggerDisplayFormat, _origin);
    }
}
