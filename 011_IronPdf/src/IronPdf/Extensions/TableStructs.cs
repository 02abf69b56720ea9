/*
 * Models TrueType font tables as classes. Each class fills its fields by reading big-endian
 * values, in file order, from a shared TtfFontReader. Every table derives from Table. Table's
 * constructor stores the reader and attaches a TableRecord. The record comes from the reader's
 * table directory, keyed by tag, or is a fresh record when the tag is absent or the reader is
 * null. Every derived constructor calls Read at once, so the reader must already sit at the
 * table's first byte. The head, hmtx, vmtx and cmap mapping readers consume their bytes in
 * sequence and wrap any failure in an InvalidOperationException carrying
 * ErrorMessages.InvalidFontFile.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Common base for font tables: it keeps the reader the table came from and the directory
    /// record for its tag. Copies are made through Clone, which defers to the overridable DoClone.
    /// </summary>
    internal class Table : ICloneable
    {
        #region Private Properties

        /// <summary>
        /// Set once by the constructor and read by every derived Read method. MemberwiseClone
        /// copies this reference, so a clone reads from the same reader as its source.
        /// </summary>
        internal TtfFontReader TtfFontReaderWeakRef;

        #endregion

        /// <summary>
        /// Taken from the reader's directory when the tag is listed there, otherwise a new record
        /// built from the tag alone. Either way its ClonedTable points back at the owning table.
        /// </summary>
        public TableRecord TableRecord;

        /// <summary>
        /// Instantiate a new table
        /// </summary>
        /// <param name="fontReaderRef">The Reference font reader</param>
        /// <param name="tag">The Tag of the table</param>
        public Table(TtfFontReader fontReaderRef, string tag)
        {
            // A null reader is accepted: the table still gets a fresh record, and FontReader later
            // returns null.
            TtfFontReaderWeakRef = fontReaderRef;
            //If the fontReaderRef is null then there is no need to search for the tag
            if (fontReaderRef != null && fontReaderRef.TableDirectory.ContainsKey(tag))
            {
                TableRecord = fontReaderRef.TableDirectory[tag];
            }
            else
            {
                TableRecord = new TableRecord(tag);
            }
            // Both branches reach this line, so the record always refers to the table constructed
            // last.
            TableRecord.ClonedTable = this;
        }

        #region Public Methods
        /// <summary>
        /// Clone this table
        /// </summary>
        /// <returns>A new cloned Table</returns>
        /// <seealso cref="Table"/>
        protected virtual Table DoClone()
        {
            // Shallow copy: the reader and TableRecord references are copied as-is. The checksum
            // is then reset to 0 and ClonedTable is repointed at the copy.
            var t = (Table)MemberwiseClone();
            t.TableRecord.CheckSum = 0;
            t.TableRecord.ClonedTable = t;
            return t;
        }
        #endregion


        /// <summary>
        /// Computes the TrueType table checksum: the sum of the data read as big-endian 32-bit
        /// words, wrapping modulo 2^32 in the default unchecked context.
        /// </summary>
        static public uint CalculateChecksum(byte[] data)
        {
            uint sum4 = 0, sum3 = 0, sum2 = 0, sum1 = 0;

            int nLen = data.Length;

            int i = 0;
            // Each pass reads four bytes, so data.Length must be a multiple of four. Otherwise the
            // last pass indexes past the end and throws IndexOutOfRangeException. An empty array
            // returns 0.
            while (i < nLen)
            {
                // Each lane adds up the bytes at one position within the 4-byte words: sum1 the
                // most significant, sum4 the least.
                sum1 += data[i++];
                sum2 += data[i++];
                sum3 += data[i++];
                sum4 += data[i++];
            }

            // Shifting the lane totals into place and adding them lets carries flow upward, as
            // word addition would. For example, bytes 00 01 00 02 00 00 00 03 give sum2=1 and
            // sum4=5, so the result is 0x00010005, the same as 0x00010002 + 0x00000003.
            uint sum = (sum1 << 24) + (sum2 << 16) + (sum3 << 8) + sum4;
            return sum;
        }

        #region ICloneable Members

        /// <summary>
        /// Clone this table
        /// </summary>
        /// <returns>A copy of the table</returns>
        /// <seealso cref="object"/>
        /// <seealso cref="Table"/>
        public object Clone()
        {
            // Overriding DoClone in a derived class changes what Clone returns. Callers must cast
            // the object result back to Table.
            return DoClone();
        }

        /// <summary>
        /// Read the Table from the FontReader
        /// </summary>
        /// <seealso cref="TtfFontReader"/>
        public virtual void Read()
        {
        }

        /// <summary>
        /// Write the Table to a writer
        /// </summary>
        /// <param name="writer">The writer to write to</param>
        public virtual void Write(TtfFontWriter writer)
        {
        }
        #endregion

        /// <summary>
        /// Exposes the same reader stored by the constructor, or null when the table was built
        /// without one.
        /// </summary>
        public TtfFontReader FontReader
        {
            get
            {
                return TtfFontReaderWeakRef;
            }
        }
    }

    internal sealed partial class TableCmap :
    Table
    {
        #region Public Constants

        /// <summary>
        /// Tag used to look up the directory record. TableCmap_Mapping passes it too, so both
        /// classes resolve the same "cmap" entry.
        /// </summary>
        public const string kTableName = "cmap";

        #endregion

        #region Public Properties

        public ushort TableVersionNumber;

        public ushort NumberOfEncodingTables;
        public bool HasMapping;

        public TableCmap_Mapping Mapping;

        #endregion

        #region Constructor


        /// <summary>
        /// Instantiate a character cmap table - This constructor
        /// will read the font and populate the properties
        /// </summary>
        /// <param name="fontReaderRef">The font being processed</param>
        public TableCmap(TtfFontReader fontReaderRef) : base(fontReaderRef, kTableName)
        {
            // Runs right after the base constructor, so the reader must be positioned at the start
            // of the cmap table.
            Read();
        }
        #endregion
    }

    /// <summary>
    /// One cmap subtable, read with the segmented layout: a header, end codes, a reserved pad,
    /// start codes, deltas, range offsets, then glyph ids.
    /// </summary>
    internal sealed class TableCmap_Mapping :
    Table
    {
        #region Constructor


        /// <summary>
        /// Instantiate a character cmap table - This constructor
        /// will read the font and populate the properties
        /// </summary>
        /// <param name="fontReaderRef">The font being processed</param>
        /// <param name="encodingRecord">The encoding record of the mapping</param>
        public TableCmap_Mapping(TtfFontReader fontReaderRef, TableCmap_EncodingRecord encodingRecord) : base(fontReaderRef, TableCmap.kTableName)
        {
            // Stored before Read runs, so the field is already set while the subtable is parsed.
            EncodingRecord = encodingRecord;
            Read();
        }
        #endregion

        #region Public Properties

        public TableCmap_EncodingRecord EncodingRecord;

        public ushort Format;

        public ushort Length;

        public ushort Language;

        /// <summary>
        /// Holds twice the segment count as read from the file. Read halves it to size the four
        /// segment arrays.
        /// </summary>
        public ushort SegCountX2;

        public ushort SearchRange;

        public ushort EntrySelector;

        public ushort RangeShift;

        public ushort[] EndCount;

        public ushort[] StartCount;

        public short[] IdDelta;

        public ushort[] IdRangeOffset;

        /// <summary>
        /// Derived from Length rather than read: the bytes left after the 16-byte header and pad
        /// and the four segment arrays, counted in 2-byte entries.
        /// </summary>
        public int GlyphIndexCount;

        public ushort[] GlyphIndexArray;

        #endregion

        #region Public Methods

        /// <summary>
        /// Read the mapping subtable from the FontReader
        /// </summary>
        /// <seealso cref="TtfFontReader"/>
        internal void Read()
        {
            try
            {
                // Values are read in on-disk order from the reader's current position. The seven
                // header fields take 14 bytes.
                Format = TtfFontReaderWeakRef.Read16UnsignedInt();
                Length = TtfFontReaderWeakRef.Read16UnsignedInt();
                Language = TtfFontReaderWeakRef.Read16UnsignedInt();
                SegCountX2 = TtfFontReaderWeakRef.Read16UnsignedInt();
                SearchRange = TtfFontReaderWeakRef.Read16UnsignedInt();
                EntrySelector = TtfFontReaderWeakRef.Read16UnsignedInt();
                RangeShift = TtfFontReaderWeakRef.Read16UnsignedInt();
                int segCount = SegCountX2 / 2;
                // Example: Length=48 and SegCountX2=4 give segCount=2, so GlyphIndexCount is (48 -
                // (16 + 16)) / 2 = 8.
                GlyphIndexCount = (Length - (16 + 8 * segCount)) / 2;
                EndCount = new ushort[segCount];
                StartCount = new ushort[segCount];
                IdDelta = new short[segCount];
                IdRangeOffset = new ushort[segCount];
                // If Length is smaller than the header plus the segment arrays, the count is
                // negative. The allocation then throws, and the catch below turns that into an
                // InvalidOperationException.
                GlyphIndexArray = new ushort[GlyphIndexCount];
                for (int i = 0; i < segCount; i++)
                {
                    EndCount[i] = TtfFontReaderWeakRef.Read16UnsignedInt();
                }
                // reserved pad
                TtfFontReaderWeakRef.Read16UnsignedInt();
                for (int i = 0; i < segCount; i++)
                {
                    StartCount[i] = TtfFontReaderWeakRef.Read16UnsignedInt();
                }
                for (int i = 0; i < segCount; i++)
                {
                    IdDelta[i] = TtfFontReaderWeakRef.Read16SignedInt();
                }
                for (int i = 0; i < segCount; i++)
                {
                    IdRangeOffset[i] = TtfFontReaderWeakRef.Read16UnsignedInt();
                }
                // Consumes the remaining bytes of the subtable as glyph ids, leaving the reader
                // just past Length bytes from the subtable start.
                for (int i = 0; i < GlyphIndexCount; i++)
                {
                    GlyphIndexArray[i] = TtfFontReaderWeakRef.Read16UnsignedInt();
                }
            }
            catch (Exception ex)
            {
                // Every read or allocation failure surfaces as one exception type, with the
                // original kept as the inner exception.
                throw new InvalidOperationException(ErrorMessages.InvalidFontFile, ex);
            }
        }
        #endregion

    }

    /// <summary>
    /// The font header table. Its 17 fields are read in the exact order they appear in the file.
    /// </summary>
    internal sealed class TableHead :
    Table
    {
        #region Public Constants
        public const string kTableName = "head";
        #endregion

        #region Public Properties

        public int Version;
        public int FontRevision;
        public uint CheckSumAdjustment;
        public uint MagicNumber;
        public ushort Flags;
        public ushort UnitsPerEm;


        /// <summary>
        /// Created and Modified are stored as the raw signed 64-bit values read, with no
        /// conversion.
        /// </summary>
        public long Created;


        public long Modified;


        public short XMin;


        public short YMin;


        public short XMax;


        public short YMax;
        public ushort MacStyle;


        public ushort LowestRecPPEM;


        public short FontDirectionHint;


        public short IndexToLocFormat;


        public short GlyphDataFormat;
        #endregion

        #region Constructor

        public TableHead(TtfFontReader fontReaderRef) : base(fontReaderRef, kTableName)
        {
            Read();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Read the Table from the FontReader
        /// </summary>
        /// <seealso cref="TtfFontReader"/>
        public void Read()
        {
            try
            {
                // Consumes 54 bytes in total: four 32-bit values, two 16-bit values, two 64-bit
                // values and nine more 16-bit values. The order of these calls must not change.
                Version = TtfFontReaderWeakRef.Read32SignedInt();
                FontRevision = TtfFontReaderWeakRef.Read32SignedInt();
                CheckSumAdjustment = TtfFontReaderWeakRef.Read32UnsignedInt();
                MagicNumber = TtfFontReaderWeakRef.Read32UnsignedInt();
                Flags = TtfFontReaderWeakRef.Read16UnsignedInt();
                UnitsPerEm = TtfFontReaderWeakRef.Read16UnsignedInt();
                Created = TtfFontReaderWeakRef.Read64SignedInt();
                Modified = TtfFontReaderWeakRef.Read64SignedInt();
                XMin = TtfFontReaderWeakRef.Read16SignedInt();
                YMin = TtfFontReaderWeakRef.Read16SignedInt();
                XMax = TtfFontReaderWeakRef.Read16SignedInt();
                YMax = TtfFontReaderWeakRef.Read16SignedInt();
                MacStyle = TtfFontReaderWeakRef.Read16UnsignedInt();
                LowestRecPPEM = TtfFontReaderWeakRef.Read16UnsignedInt();
                FontDirectionHint = TtfFontReaderWeakRef.Read16SignedInt();
                IndexToLocFormat = TtfFontReaderWeakRef.Read16SignedInt();
                GlyphDataFormat = TtfFontReaderWeakRef.Read16SignedInt();
            }
            catch (Exception ex)
            {
                // A short or broken stream is reported as an invalid font, keeping the underlying
                // exception.
                throw new InvalidOperationException(ErrorMessages.InvalidFontFile, ex);
            }
        }
        #endregion
    }

    internal sealed partial class TableHhea :
    Table
    {
        #region Public Constants

        /// <summary>
        /// Horizontal header table. TableHmtx.Read reads NumberOfHMetrics from the reader's copy of
        /// this table.
        /// </summary>
        public const string kTableName = "hhea";
        #endregion

        #region Public Properties

        public int VersionNumber;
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
        public short metricDataFormat;
        /// <summary>
        /// Sets how many advance-width and bearing pairs TableHmtx reads before its trailing
        /// bearing-only entries.
        /// </summary>
        public ushort NumberOfHMetrics;

        #endregion

        #region Constructor

        public TableHhea(TtfFontReader fontReaderRef) : base(fontReaderRef, kTableName)
        {
            Read();
        }
        #endregion
    }

    internal sealed class TableHmtx_LongHorMetric :
    Table
    {
        #region Public Constants
        /// <summary>
        /// Placeholder tag for the directory lookup. Unless the directory lists this tag, every
        /// metric gets its own fresh TableRecord.
        /// </summary>
        public const string kTableName = "----";
        #endregion

        #region Public Properties

        public ushort AdvanceWidth;
        public short Lsb;

        #endregion
        /// <summary>
        /// Each construction consumes four bytes, so building these objects one after another walks
        /// the metrics array.
        /// </summary>
        public TableHmtx_LongHorMetric(TtfFontReader fontReaderRef) : base(fontReaderRef, kTableName)
        {
            Read();
        }

        #region Public Methods
        /// <summary>
        /// Read the metric from the FontReader
        /// </summary>
        /// <seealso cref="TtfFontReader"/>
        public void Read()
        {
            try
            {
                // An unsigned advance width followed by a signed left side bearing.
                AdvanceWidth = TtfFontReaderWeakRef.ReadUFWord();
                Lsb = TtfFontReaderWeakRef.ReadFWord();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(ErrorMessages.InvalidFontFile, ex);
            }
        }
        #endregion
    }

    internal sealed class TableHmtx :
    Table
    {
        #region Public Constants
        public const string kTableName = "hmtx";
        #endregion

        #region Public Properties

        /// <summary>
        /// One entry per hhea NumberOfHMetrics. Left null when Read returns early.
        /// </summary>
        public TableHmtx_LongHorMetric[] HMetrics;

        /// <summary>
        /// Bearings for the glyphs beyond the last full metric. Null when there are none or when
        /// Read returns early.
        /// </summary>
        public short[] LeftSideBearings;

        #endregion

        #region Constructor

        public TableHmtx(TtfFontReader fontReaderRef) : base(fontReaderRef, kTableName)
        {
            Read();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Read the Table from the FontReader
        /// </summary>
        /// <seealso cref="TtfFontReader"/>
        public void Read()
        {
            try
            {
                // Reads the hhea and maxp tables the reader already holds, so both must be loaded
                // before this table is constructed.
                TableHhea hhea = TtfFontReaderWeakRef.TableHhea;
                TableMaxp maxp = TtfFontReaderWeakRef.TableMaxp;
                if (hhea == null || maxp == null)
                {
                    // Without both tables no counts are known, so nothing is read and both arrays
                    // stay null.
                    return;
                }
                ushort metricCount = hhea.NumberOfHMetrics;
                // Example: 10 glyphs and 3 metrics give 3 four-byte pairs followed by 7 two-byte
                // bearings, 26 bytes in all.
                int leftSideBearingsCount = maxp.NumberOfGlyphs - metricCount;
                HMetrics = new TableHmtx_LongHorMetric[metricCount];
                for (int i = 0; i < metricCount; i++)
                {
                    HMetrics[i] = new TableHmtx_LongHorMetric(TtfFontReaderWeakRef);
                }
                // A zero or negative count, when glyphs do not exceed metrics, skips the
                // allocation and leaves LeftSideBearings null.
                if (leftSideBearingsCount > 0)
                {
                    LeftSideBearings = new short[leftSideBearingsCount];
                    for (int i = 0; i < leftSideBearingsCount; i++)
                    {
                        LeftSideBearings[i] = TtfFontReaderWeakRef.ReadFWord();
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure inside a TableHmtx_LongHorMetric is already an
                // InvalidOperationException. Here it is wrapped a second time.
                throw new InvalidOperationException(ErrorMessages.InvalidFontFile, ex);
            }
        }
        #endregion
    }

    internal sealed partial class TableVhea :
    Table
    {
        #region Public Constants

        /// <summary>
        /// Vertical header table. Its fields mirror those of TableHhea with vertical counterparts.
        /// </summary>
        public const string kTableName = "vhea";

        #endregion

        #region Public Properties

        public int VersionNumber;

        public short VertTypoAscender;

        public short VertTypoDescender;

        public short VertTypoLineGap;

        public ushort AdvanceHeightMax;

        public short MinTopSideBearing;

        public short MinBottomSideBearing;

        public short YMaxExtent;

        public short CaretSlopeRise;

        public short CaretSlopeRun;

        public short CaretOffset;

        public short Reserved1;

        public short Reserved2;

        public short Reserved3;

        public short Reserved4;

        public short MetricDataFormat;

        /// <summary>
        /// Count of vertical metric pairs, the vertical counterpart of NumberOfHMetrics.
        /// </summary>
        public ushort NumberOfVMetrics;

        #endregion

        #region Constructor

        public TableVhea(TtfFontReader fontReaderRef) : base(fontReaderRef, kTableName)
        {
            Read();
        }
        #endregion

    }

    internal sealed class TableVmtx :
    Table
    {

        #region Public Constants
        /// <summary>
        /// Same placeholder tag as TableHmtx_LongHorMetric, with the same effect on the record
        /// lookup.
        /// </summary>
        public const string kTableName = "----";
        #endregion

        #region Public Properties

        public ushort AdvanceHeight;
        public short TopSideBearing;
        #endregion

        #region Constructor

        /// <summary>
        /// Each instance reads a single vertical metric pair of four bytes from the reader's
        /// current position.
        /// </summary>
        public TableVmtx(TtfFontReader fontReaderRef) : base(fontReaderRef, kTableName)
        {
            Read();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Read the Table from the FontReader
        /// </summary>
        /// <seealso cref="TtfFontReader"/>
        public void Read()
        {
            try
            {
                // An unsigned advance height followed by a signed top side bearing, the same byte
                // shape as a horizontal metric.
                AdvanceHeight = TtfFontReaderWeakRef.ReadUFWord();
                TopSideBearing = TtfFontReaderWeakRef.ReadFWord();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(ErrorMessages.InvalidFontFile, ex);
            }
        }
        #endregion
    }
}
