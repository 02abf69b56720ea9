/*
 * Parses the leading fields of several font tables from a FontReader: cmap with its
 * segment-mapping subtable, head, hhea and a table tagged with four dashes. It also keeps one
 * process-wide cache of FontReader objects keyed by tag and by location. Each parser's constructor
 * first runs the FontTableParser constructor, which binds it to the reader's FontTable for that
 * tag or to a new one. It then reads fields one after another from the reader's current position,
 * so the reader must already sit at the table's start. Any read failure surfaces as an
 * InvalidOperationException that wraps the original error, and every cache method runs under
 * FontLock.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A cache of font readers by tag and by location.
    /// </summary>
    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + "}")]
    internal sealed class FontReaderCache
    {
        /// <summary>
        /// Marked volatile so the unlocked null check in Instance sees a fully constructed object
        /// once another thread has published it.
        /// </summary>
        private static volatile FontReaderCache instance;
        /// <summary>
        /// Tag keys compare with OrdinalIgnoreCase, so tags differing only in letter case map to
        /// the same reader.
        /// </summary>
        private readonly Dictionary<string, FontReader> byTag;
        /// <summary>
        /// Holds the same readers as byTag, keyed by their Location, so a reader can be found from
        /// either key.
        /// </summary>
        private readonly Dictionary<ulong, FontReader> byLocation;

        private FontReaderCache() //Singleton
        {
            byTag = new Dictionary<string, FontReader>(StringComparer.OrdinalIgnoreCase);
            byLocation = new Dictionary<ulong, FontReader>();
        }

        /// <summary>
        /// Shows only the byTag count. The two dictionaries are filled together in GetOrDefine, so
        /// the counts normally agree.
        /// </summary>
        private string DebuggerDisplay => string.Format(CultureInfo.InvariantCulture, "Count = {0}", byTag.Count);

        /// <summary>
        /// Creates the cache lazily with double-checked locking. The outer check skips FontLock
        /// once the instance exists, and the inner check stops two threads that both saw null from
        /// each creating an instance.
        /// </summary>
        private static FontReaderCache Instance
        {
            get
            {
                if (instance == null)
                {
                    try
                    {
                        FontLock.Enter();
                        if (instance == null)
                        {
                            instance = new FontReaderCache();
                        }
                    }
                    finally
                    {
                        FontLock.Exit();
                    }
                }
                return instance;
            }
        }
        /// <summary>
        /// If the tag is not defined, add it; if it exists at the same location, return the original and ignore the new one
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static FontReader GetOrDefine(FontReader o)
        {
            try
            {
                // The lock is held across the lookup and both inserts, so no other thread can add
                // the same tag in between. TryGetTag and Instance enter FontLock again while it is
                // held here, so the lock is taken twice on this path.
                FontLock.Enter();
                FontReader p;
                // A known tag returns the cached reader only when its Location matches. The same
                // tag at a different location is rejected rather than replaced.
                if (TryGetTag(o.Tag, out p))
                {
                    if (p.Location == o.Location)
                    {
                        return p;
                    }
                    throw new InvalidOperationException("Loca file location already defined!");
                }

                // Dictionary.Add throws ArgumentException when the key is already present. So a
                // new tag whose location is already registered under another tag fails at the
                // second Add.
                Instance.byTag.Add(o.Tag, o);
                Instance.byLocation.Add(o.Location, o);
                return o;
            }
            finally
            {
                FontLock.Exit();
            }
        }
        /// <summary>
        /// Looks up by tag without regard to case. On a miss it returns false and lg is null.
        /// </summary>
        public static bool TryGetTag(string tag, out FontReader lg)
        {
            try
            {
                FontLock.Enter();
                return Instance.byTag.TryGetValue(tag, out lg);
            }
            finally
            {
                FontLock.Exit();
            }
        }

        /// <summary>
        /// Looks up by exact location. On a miss it returns false and lg is null.
        /// </summary>
        public static bool TryGetLocation(ulong location, out FontReader lg)
        {
            try
            {
                FontLock.Enter();
                return Instance.byLocation.TryGetValue(location, out lg);
            }
            finally
            {
                FontLock.Exit();
            }
        }
    }

    /// <summary>
    /// A table read from a font
    /// </summary>
    internal partial class FontTableParser : ICloneable
    {
        internal FontReader seek;
        public FontTable Table;

        /// <summary>
        /// Reuses the reader's existing FontTable for this tag so parsed data attaches to it. A
        /// new, empty FontTable is made when the reader is null or has no such tag.
        /// </summary>
        public FontTableParser(FontReader seek, string tag)
        {
            this.seek = seek;
            if (seek != null && seek.Tables.ContainsKey(tag))
            {
                Table = seek.Tables[tag];
            }
            else
            {
                Table = new FontTable(tag);
            }
            // The table's Owner always points to the most recently constructed parser for it,
            // replacing any earlier owner.
            Table.Owner = this;
        }

        /// <summary>
        /// Adds the bytes separately in four lanes and then shifts and adds the lanes. This equals
        /// the sum of big-endian 32-bit words modulo 2^32, because uint arithmetic wraps. For
        /// example, bytes 1 to 8 give lanes 6, 8, 10 and 12, which is 0x06080A0C. An empty array
        /// gives 0.
        /// </summary>
        public static uint CalculateChecksum(byte[] value)
        {
            var i = 0;
            uint fourth = default, third = default, second = default, first = default;
            // Four bytes are read each pass, so a length that is not a multiple of four throws
            // IndexOutOfRangeException on the last pass.
            while (i < value.Length)
            {
                first += value[i++];
                second += value[i++];
                third += value[i++];
                fourth += value[i++];
            }

            return (first << 24) +
                   (second << 16) +
                   (third << 8) +
                   fourth;
        }

        /// <summary>
        /// Delegates to CloneCore, which decides what the copy shares with this parser.
        /// </summary>
        public object Clone()
        {
            return CloneCore();
        }

        /// <summary>
        /// Empty virtual hook for subclasses to override. The base class does nothing here.
        /// </summary>
        public virtual void Reset()
        {
        }
        /// <summary>
        /// Empty virtual hook that receives a FontSubset. Subclasses may override it; the base
        /// ignores the subset.
        /// </summary>
        public virtual void Apply(FontSubset subset)
        {
        }

        public FontReader Reader
        {
            get
            {
                return seek;
            }
        }
    }

    /// <summary>
    /// A format 4 cmap subtable (segment mapping to delta values).
    /// doc: https://docs.microsoft.com/en-us/typography/opentype/spec/cmap
    /// </summary>
    internal sealed class CmapSubtable : FontTableParser
    {
        public CmapEncoding Encoding;
        public ushort Format;
        public ushort Length;
        public ushort Language;
        public ushort SegCountX2;
        public ushort SearchRange;
        public ushort EntrySelector;
        public ushort RangeShift;
        public ushort[] EndCodes;
        public ushort[] StartCodes;
        public short[] IdDeltas;
        public ushort[] IdRangeOffsets;
        public int GlyphIdCount;
        public ushort[] GlyphIds;

        /// <summary>
        /// Reads at construction, so the reader must already be at the subtable's first byte.
        /// CmapTable moves it there before calling.
        /// </summary>
        public CmapSubtable(FontReader ni, CmapEncoding encoding) : base(ni, FontTableTags.CmapSubtable)
        {
            Encoding = encoding;
            ReadSubtable();
        }

        internal void ReadSubtable()
        {
            try
            {
                // Fields are read in fixed order from the reader's position; Format is stored and
                // the layout after it is read the same way for any value.
                Format = seek.ReadUShort();
                Length = seek.ReadUShort();
                Language = seek.ReadUShort();
                SegCountX2 = seek.ReadUShort();
                SearchRange = seek.ReadUShort();
                EntrySelector = seek.ReadUShort();
                RangeShift = seek.ReadUShort();

                // SegCountX2 holds twice the segment count, as stored in the font, so halving
                // gives the entries per segment array.
                var segCount = SegCountX2 / 2;
                // The 16 bytes are seven 2-byte header fields plus the 2-byte pad, and 8 *
                // segCount covers four segment arrays of 2-byte entries. For example, Length 56
                // with SegCountX2 4 gives segCount 2 and (56 - 32) / 2 = 12 glyph ids.
                GlyphIdCount = (Length - (16 + 8 * segCount)) / 2;

                EndCodes = new ushort[segCount];
                StartCodes = new ushort[segCount];
                IdDeltas = new short[segCount];
                IdRangeOffsets = new ushort[segCount];
                // If Length is smaller than the header and segment arrays, GlyphIdCount is
                // negative and this allocation throws, which the catch below wraps.
                GlyphIds = new ushort[GlyphIdCount];

                for (var i = 0; i < segCount; i++)
                {
                    EndCodes[i] = seek.ReadUShort();
                }
                // The 2-byte pad between EndCodes and StartCodes must be consumed, or every later
                // array would be read two bytes off.
                seek.ReadUShort(); //Reserved pad
                for (var i = 0; i < segCount; i++)
                {
                    StartCodes[i] = seek.ReadUShort();
                }
                for (var i = 0; i < segCount; i++)
                {
                    IdDeltas[i] = seek.ReadShort();
                }
                for (var i = 0; i < segCount; i++)
                {
                    IdRangeOffsets[i] = seek.ReadUShort();
                }
                for (var i = 0; i < GlyphIdCount; i++)
                {
                    GlyphIds[i] = seek.ReadUShort();
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(Strings.FontException_FailedPrivateMail, ex);
            }
        }
    }

    /// <summary>
    /// Reads the cmap table and the first subtable for platform ID 3 (Microsoft) with a symbol or Unicode BMP encoding.
    /// doc: https://docs.microsoft.com/en-us/typography/opentype/spec/cmap
    /// </summary>
    internal sealed class CmapTable : FontTableParser
    {
        public const string TableTag = "cmap";

        public ushort Version;
        public ushort NumTables;
        public bool IsSymbol;
        public CmapSubtable Subtable;

        public CmapTable(FontReader ni) : base(ni, TableTag)
        {
            ReadSubtables();
        }

        internal void ReadSubtables()
        {
            try
            {
                // Subtable offsets are relative to the cmap table's start, so that position is
                // kept before anything is read.
                var start = seek.Position;
                Version = seek.ReadUShort();
                NumTables = seek.ReadUShort();
                bool found = false;
                var index = 0;
                while (index < NumTables)
                {
                    ushort platformId = seek.ReadUShort();
                    var encoding = (CmapEncoding)seek.ReadUShort();
                    var offset = seek.ReadOffset();
                    // The position after this encoding record is saved so reading can return to
                    // the record list after parsing the subtable.
                    var next = seek.Position;
                    // Takes only the first record with platform ID 3 and a Symbol or UnicodeBmp
                    // encoding. Any later match is not read.
                    if (platformId == 3 && (encoding == CmapEncoding.Symbol || encoding == CmapEncoding.UnicodeBmp))
                    {
                        IsSymbol = encoding == CmapEncoding.Symbol;
                        seek.Position = start + offset;
                        Subtable = new CmapSubtable(seek, encoding);
                        // Restores the position to just after the chosen record, not to the end of
                        // the subtable data.
                        seek.Position = next;
                        found = true;
                        break;
                    }
                    ++index;
                }
                if (!found)
                {
                    // Thrown inside the try, so the catch below rewraps it. Callers see the
                    // general font error with this message as the inner exception.
                    throw new InvalidOperationException(Strings.PdfException_NoKnownEncodingInFont);
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(Strings.FontException_FailedPrivateMail, ex);
            }
        }
    }

    /// <summary>
    /// The font header (head) table.
    /// https://docs.microsoft.com/en-us/typography/opentype/spec/head
    /// </summary>
    internal sealed class HeadTable : FontTableParser
    {
        public const string TableTag = "head";

        public int Version;
        public int FontRevision;
        public uint ChecksumAdjustment;
        public uint MagicNumber;
        public ushort Flags;
        public ushort UnitsPerEm;
        public long Created;
        public long Modified;
        public short XMin;
        public short YMin;
        public short XMax;
        public short YMax;
        public ushort MacStyle;
        public ushort LowestRecPpem;
        public short FontDirectionHint;
        public short IndexToLocFormat;
        public short GlyphDataFormat;

        public HeadTable(FontReader ni) : base(ni, TableTag)
        {
            ReadTable();
        }

        public void ReadTable()
        {
            try
            {
                // Reads in the head table's on-disk field order. Each read advances the reader, so
                // reordering these lines would shift every later field.
                Version = seek.ReadFixed();
                FontRevision = seek.ReadFixed();
                ChecksumAdjustment = seek.ReadUInt();
                MagicNumber = seek.ReadUInt();
                Flags = seek.ReadUShort();
                UnitsPerEm = seek.ReadUShort();
                // Both timestamps are kept as the raw long values from ReadLongDateTime and are
                // not turned into DateTime.
                Created = seek.ReadLongDateTime();
                Modified = seek.ReadLongDateTime();
                XMin = seek.ReadShort();
                YMin = seek.ReadShort();
                XMax = seek.ReadShort();
                YMax = seek.ReadShort();
                MacStyle = seek.ReadUShort();
                LowestRecPpem = seek.ReadUShort();
                FontDirectionHint = seek.ReadShort();
                IndexToLocFormat = seek.ReadShort();
                GlyphDataFormat = seek.ReadShort();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(Strings.FontException_FailedPrivateMail, ex);
            }
        }
    }

    /// <summary>
    /// The horizontal header (hhea) table.
    /// </summary>
    internal sealed class HorizontalHeaderTable : FontTableParser
    {
        public const string TableTag = "hhea";
        public int Version;
        public short Ascender;
        public short Descender;
        public short LineGap;
        public ushort AdvanceWidthMax;
        public short MinLeftSideBearing;
        public short MinRightSideBearing;
        public short XMaxExtent;
        public short CaretSlopeRise;
        public short CaretSlopeRun;
        public short CaretOffset;
        public short Reserved1;
        public short Reserved2;
        public short Reserved3;
        public short Reserved4;
        public short MetricDataFormat;
        public ushort NumberOfHMetrics;

        public HorizontalHeaderTable(FontReader ni) : base(ni, TableTag)
        {
            ReadTable();
        }

        public void ReadTable()
        {
            try
            {
                // Reads in the hhea table's on-disk field order. The four reserved shorts are read
                // only to advance to MetricDataFormat and NumberOfHMetrics.
                Version = seek.ReadFixed();
                Ascender = seek.ReadFWord();
                Descender = seek.ReadFWord();
                LineGap = seek.ReadFWord();
                AdvanceWidthMax = seek.ReadUFWord();
                MinLeftSideBearing = seek.ReadFWord();
                MinRightSideBearing = seek.ReadFWord();
                XMaxExtent = seek.ReadFWord();
                CaretSlopeRise = seek.ReadShort();
                CaretSlopeRun = seek.ReadShort();
                CaretOffset = seek.ReadShort();
                Reserved1 = seek.ReadShort();
                Reserved2 = seek.ReadShort();
                Reserved3 = seek.ReadShort();
                Reserved4 = seek.ReadShort();
                MetricDataFormat = seek.ReadShort();
                NumberOfHMetrics = seek.ReadUShort();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(Strings.FontException_FailedPrivateMail, ex);
            }
        }
    }

    /// <summary>
    /// Parses a table whose tag is four dashes by reading one unsigned and then one signed FWord
    /// from the reader's current position.
    /// </summary>
    internal sealed class ReservedMetricsTable : FontTableParser
    {
        public const string TableTag = "----";

        public ushort UnsignedMetric;
        public short SignedMetric;

        public ReservedMetricsTable(FontReader ni) : base(ni, TableTag)
        {
            ReadTable();
        }

        public void ReadTable()
        {
            try
            {
                // The unsigned value is read before the signed one; swapping them would give each
                // field the other's bytes.
                UnsignedMetric = seek.ReadUFWord();
                SignedMetric = seek.ReadFWord();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(Strings.FontException_FailedPrivateMail, ex);
            }
        }
    }
}
