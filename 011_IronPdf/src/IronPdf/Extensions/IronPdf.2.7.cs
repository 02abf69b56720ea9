using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Description of an 'hhea' (horizontal header) table
    /// </summary>
    internal sealed class HorizontalHeaderTable : FontTableRecord
    {
        /// <summary>
        /// 4 byte tag ID of an 'hhea' table
        /// </summary>
        public const string HheaTable = "hhea";

        /// <summary>
        /// Version number of the horizontal header table (0x00010000 for the current version).
        /// </summary>
        public int Count;

        /// <summary>
        /// Typographic ascent
        /// </summary>
        public short Ascender;

        /// <summary>
        /// Typographic descent
        /// </summary>
        public short Descender;

        /// <summary>
        /// Typographic line gap.
        /// </summary>
        public short LineGap;

        /// <summary>
        /// Maximum advance width value in 'hmtx' table
        /// </summary>
        public ushort AdvanceWidthMax;

        /// <summary>
        /// Minimum left side bearing value in 'hmtx' table
        /// </summary>
        public short MinLeftSideBearing;

        /// <summary>
        /// Minimum right side bearing value, i.e:
        /// min(AdvanceWidth - (LeftSideBearing + (XMax - XMin))) for all glyphs
        /// </summary>
        public short MinRightSideBearing;

        /// <summary>
        /// Max (Left Side Bearing + (xMax-xMin))
        /// </summary>
        public short XMaxExtent;

        /// <summary>
        /// Used to calculate the slope of the cursor 1/0 when vertical
        /// </summary>
        public short CaretSlopeRise;

        /// <summary>
        /// 0 when vertical
        /// </summary>
        public short CaretSlopeRun;

        /// <summary>
        /// Amount by which a slanted highlight on a glyph needs to be shifted to
        /// produce the best appearance
        /// </summary>
        public short CaretOffset;

        /// <summary>
        /// 0 for current format
        /// </summary>
        public short Reserved1;

        /// <summary>
        /// 0 for current format
        /// </summary>
        public short Reserved2;

        /// <summary>
        /// 0 for current format
        /// </summary>
        public short Reserved3;

        /// <summary>
        /// 0 for current format
        /// </summary>
        public short Reserved4;

        /// <summary>
        /// 0 for current format
        /// </summary>
        public short MetricDataFormat;

        /// <summary>
        /// Number of horizontal metrics (hMetric) in 'HMetrics' table
        /// </summary>
        public ushort NumberOfHMetrics;

        /// <summary>
        /// Initializes instance of HorizontalHeaderTable
        /// </summary>
        /// <param name="record">
        /// TableRecord instance pointing to an 'hhea' (horizontal header) table
        /// </param>
        public HorizontalHeaderTable(TableRecord record)
            : base(record, HheaTable)
        {
            ReadTable();
        }

        /// <summary>
        /// Read and initialize the fields from io
        /// </summary>
        public void ReadTable()
        {
            try
            {
                Count = reader.ReadInt32();
                Ascender = reader.ReadFWord();
                Descender = reader.ReadFWord();
                LineGap = reader.ReadFWord();
                AdvanceWidthMax = reader.ReadUFWord();
                MinLeftSideBearing = reader.ReadFWord();
                MinRightSideBearing = reader.ReadFWord();
                XMaxExtent = reader.ReadFWord();

                CaretSlopeRise = reader.ReadInt16();
                CaretSlopeRun = reader.ReadInt16();
                CaretOffset = reader.ReadInt16();
                Reserved1 = reader.ReadInt16();
                Reserved2 = reader.ReadInt16();
                Reserved3 = reader.ReadInt16();
                Reserved4 = reader.ReadInt16();

                MetricDataFormat = reader.ReadInt16();
                NumberOfHMetrics = reader.ReadUInt16();
            }
            catch (Exception exception)
            {
                // if something went wrong, throw an InvalidOperationException
                throw new InvalidOperationException(FontReader.InvalidFontMessage, exception);
            }
        }
    }

    /// <summary>
    /// Description of a long horizontal metric record, used in the 'hmtx' table
    /// </summary>
    internal sealed class HLHMRecord : FontTableRecord
    {
        /// <summary>
        /// Placeholder identifier of a long horizontal metric record
        /// </summary>
        public const string RecordTag = "----";

        /// <summary>
        /// Advance width of the glyph
        /// </summary>
        public ushort AdvanceWidth;

        /// <summary>
        /// Left side bearing of the glyph
        /// </summary>
        public short LeftSideBearing;

        /// <summary>
        /// Initializes instance of HLHMRecord
        /// </summary>
        /// <param name="record">
        /// TableRecord instance pointing to the record
        /// </param>
        public HLHMRecord(TableRecord record)
            : base(record, RecordTag)
        {
            ReadTable();
        }

        /// <summary>
        /// Read and initialize the fields from io
        /// </summary>
        public void ReadTable()
        {
            try
            {
                AdvanceWidth = reader.ReadUFWord();
                LeftSideBearing = reader.ReadFWord();
            }
            catch (Exception exception)
            {
                // if something went wrong, throw an InvalidOperationException
                throw new InvalidOperationException(FontReader.InvalidFontMessage, exception);
            }
        }
    }

    /// <summary>
    /// Description of a 'hmetrix' subtable, used in Horizontal Metrix ('hmtx') table
    /// </summary>
    internal sealed class HmetrixLongHorMetricRecord : FontTableRecord
    {
        /// <summary>
        /// Four letter identifier of 'hmtx' table (long hor metric record)
        /// </summary>
        public const string HmtxTable = "hmtx";

        /// <summary>
        /// Hmetrix long hor metric record count (should be equals to glyph count)
        /// </summary>
        public HLHMRecord[] HmetricLongHorMetricRecord;

        /// <summary>
        /// Additions LSB for glyphs that have left side bearing
        /// </summary>
        public short[] LeftGlyphSideBearing;

        /// <summary>
        /// Initializes instance of HmetrixLongHorMetricRecord
        /// </summary>
        /// <param name="record">
        /// TableRecord instance pointing to an 'hmtx' subtable
        /// </param>
        public HmetrixLongHorMetricRecord(TableRecord record)
            : base(record, HmtxTable)
        {
            ReadTable();
        }

        /// <summary>
        /// Read and initialized the 'hmtx' subtable data structure
        /// </summary>
        public void ReadTable()
        {
            int i = 0;
            try
            {
                HorizontalHeaderTable header = reader.HorizontalHeader;
                MaximumProfileTable maxp = reader.MaximumProfile;
                if (header == null || maxp == null)
                    return;

                int count = header.NumberOfHMetrics;
                HmetricLongHorMetricRecord = new HLHMRecord[count];
                for (i = 0; i < count; i++)
                {
                    HmetricLongHorMetricRecord[i] = new HLHMRecord(reader);
                }
                if (maxp.NumGlyphs <= count)
                    return; //full width charcters. all character have same width.

                int restGlyphs = maxp.NumGlyphs - count;
                LeftGlyphSideBearing = new short[restGlyphs];
                for (i = 0; i < restGlyphs; i++)
                {
                    LeftGlyphSideBearing[i] = reader.ReadFWord();
                }
            }
            catch (Exception exception)
            {
                // if something went wrong, throw an InvalidOperationException
                throw new InvalidOperationException(FontReader.InvalidFontMessage, exception);
            }
        }
    }

    /// <summary>
    /// Description of a 'vhea' (vertical header) table
    /// </summary>
    internal sealed class VerticalHeaderTable : FontTableRecord
    {
        /// <summary>
        /// Four letter identifier of 'vhea' (vertical header) table
        /// </summary>
        public const string VheaTable = "vhea";

        /// <summary>
        /// Version number of the vertical header table (0x00010000 for the current version).
        /// </summary>
        public int Count;

        /// <summary>
        /// Distance in pixel units from the centerline to the previous line's descent
        /// </summary>
        public short Ascender;

        /// <summary>
        /// Distance in pixel units from the centerline to the next line's ascent.
        /// descender &lt;= 0
        /// </summary>
        public short Descender;

        /// <summary>
        /// Line gap in pixel units between lines' descent + ascent.
        /// lineGap &gt;= 0
        /// </summary>
        public short LineGap;

        /// <summary>
        /// The maximum value of advance heights, as defined by [max over Gid (yMax - yMin)]
        /// </summary>
        public ushort AdvanceHeightMax;

        /// <summary>
        /// The minimum value of a glyph's top side bearing.
        /// The value is measured from the centerline of the horizontal axis, where a
        /// negative top-side bearing is below the centerline.
        /// In essence, it can be expressed as by the formula:
        ///     min over Gid (yVertAdvance - (top-side-bearing + (yMax - yMin)));
        /// </summary>
        public short MinTopSideBearing;

        /// <summary>
        /// The minimum value of a glyph's bottom side bearing.
        /// The value is measured from the baseline where the bottom side bearing is the
        /// distance between the glyph's rightmost pixels and the vhea table's extent for
        /// glyph advance height.
        /// IOW: min over Gid (yVertAdvance - (top-side-bearing + (yMax - yMin)));
        /// </summary>
        public short MinBottomSideBearing;

        /// <summary>
        /// Defined as max over Gid (topsidebearing + (yMax - yMin))
        /// in essence a formula to express the maximum extent of glyph which is typically
        /// the same as ascender + descender.
        /// </summary>
        public short YMaxExtent;

        /// <summary>
        /// Used to calculate the slope of the caret (rise/run) set to 1 for vertical caret
        /// </summary>
        public short CaretSlopeRise;

        /// <summary>
        /// Used to calculate the slope of the caret (rise/run) set to 0 for vertical caret
        /// </summary>
        public short CaretSlopeRun;

        /// <summary>
        /// The amount by which a slanted highlight on a glyph needs to be shifted to
        /// produce best appearance. This value is typically 0.
        /// </summary>
        public short CaretOffset;

        /// <summary>
        /// Set to 0
        /// </summary>
        public short Reserved1;

        /// <summary>
        /// Set to 0
        /// </summary>
        public short Reserved2;

        /// <summary>
        /// Set to 0
        /// </summary>
        public short Reserved3;

        /// <summary>
        /// Set to 0
        /// </summary>
        public short Reserved4;

        /// <summary>
        /// Metric data format; 0 for the current format
        /// </summary>
        public short MetricDataFormat;

        /// <summary>
        /// Number of vertical metrics in vertical metrics table ('vmtx').
        /// </summary>
        public ushort NumberOfVMetrics;

        /// <summary>
        /// Initializes instance of VerticalHeaderTable
        /// </summary>
        /// <param name="record">
        /// TableRecord instance pointing to a 'vhea' (vertical header) table
        /// </param>
        public VerticalHeaderTable(TableRecord record)
            : base(record, VheaTable)
        {
            ReadTable();
        }

        /// <summary>
        /// Read and initialize the fields from io
        /// </summary>
        public void ReadTable()
        {
            try
            {
                Count = reader.ReadInt32();
                Ascender = reader.ReadFWord();
                Descender = reader.ReadFWord();
                LineGap = reader.ReadFWord();
                AdvanceHeightMax = reader.ReadUFWord();
                MinTopSideBearing = reader.ReadFWord();
                MinBottomSideBearing = reader.ReadFWord();
                YMaxExtent = reader.ReadFWord();

                CaretSlopeRise = reader.ReadInt16();
                CaretSlopeRun = reader.ReadInt16();
                CaretOffset = reader.ReadInt16();
                Reserved1 = reader.ReadInt16();
                Reserved2 = reader.ReadInt16();
                Reserved3 = reader.ReadInt16();
                Reserved4 = reader.ReadInt16();

                MetricDataFormat = reader.ReadInt16();
                NumberOfVMetrics = reader.ReadUInt16();
            }
            catch (Exception exception)
            {
                // if something went wrong, throw an InvalidOperationException
                throw new InvalidOperationException(FontReader.InvalidFontMessage, exception);
            }
        }
    }

    /// <summary>
    /// Description of a long vertical metric record
    /// </summary>
    internal sealed class VLVMRecord : FontTableRecord
    {
        /// <summary>
        /// Placeholder identifier of a long vertical metric record
        /// </summary>
        public const string RecordTag = "----";

        /// <summary>
        /// Advance height of the glyph
        /// </summary>
        public ushort AdvanceHeight;

        /// <summary>
        /// Top side bearing of the glyph
        /// </summary>
        public short TopSideBearing;

        /// <summary>
        /// Initializes instance of VLVMRecord
        /// </summary>
        /// <param name="record">
        /// TableRecord instance pointing to the record
        /// </param>
        public VLVMRecord(TableRecord record)
            : base(record, RecordTag)
        {
            ReadTable();
        }

        /// <summary>
        /// Read and initialize the fields from io
        /// </summary>
        public void ReadTable()
        {
            try
            {
                AdvanceHeight = reader.ReadUFWord();
                TopSideBearing = reader.ReadFWord();
            }
            catch (Exception exception)
            {
                // if something went wrong, throw an InvalidOperationException
                throw new InvalidOperationException(FontReader.InvalidFontMessage, exception);
            }
        }
    }

    /// <summary>
    /// Description of a 'vmtx' (Vertical Metrix) table
    /// </summary>
    internal sealed class VmetrixLongVerMetricRecord : FontTableRecord
    {
        /// <summary>
        /// Four letter identifier of 'vmtx' (long ver metric record) subtable
        /// </summary>
        public const string VmtxTable = "vmtx";

        /// <summary>
        /// Vmetrix long ver metric record count (should be equals to glyph count)
        /// </summary>
        public HLHMRecord[] VmetricLongVerMetricRecord;

        /// <summary>
        /// Additional top side bearings for the remaining glyphs
        /// </summary>
        public short[] TopGlyphSideBearing;

        /// <summary>
        /// Initializes instance of VmetrixLongVerMetricRecord
        /// </summary>
        /// <param name="record">
        /// TableRecord instance pointing to an 'vmtx' subtable
        /// </param>
        public VmetrixLongVerMetricRecord(TableRecord record)
            : base(record, VmtxTable)
        {
            ReadTable();
        }

        public void ReadTable()
        {
            int i = 0;
            try
            {
                HorizontalHeaderTable header = reader.HorizontalHeader;
                MaximumProfileTable maxp = reader.MaximumProfile;
                if (header == null || maxp == null)
                    return;

                int count = header.NumberOfHMetrics;
                VmetricLongVerMetricRecord = new HLHMRecord[count];
                for (i = 0; i < count; i++)
                {
                    VmetricLongVerMetricRecord[i] = new HLHMRecord(reader);
                }
                if (maxp.NumGlyphs <= count)
                    return;

                int restGlyphs = maxp.NumGlyphs - count;
                TopGlyphSideBearing = new short[restGlyphs];
                for (i = 0; i < restGlyphs; i++)
                {
                    TopGlyphSideBearing[i] = reader.ReadFWord();
                }
            }
            catch (Exception exception)
            {
                // if something went wrong, throw an InvalidOperationException
                throw new InvalidOperationException(FontReader.InvalidFontMessage, exception);
            }
        }
    }

    /// <summary>
    /// Description of a maximum profile ('maxp') table.
    /// </summary>
    internal sealed class MaximumProfileTable : FontTableRecord
    {
        /// <summary>
        /// Four letter identifier of 'maxp' (maximum profile) table
        /// </summary>
        public const string MaxpTable = "maxp";

        /// <summary>
        /// Version number of the maximum profile table
        /// </summary>
        public int Count;

        /// <summary>
        /// Number of glyphs in the font
        /// </summary>
        public ushort NumGlyphs;

        /// <summary>
        /// Maximum points in a non-composite glyph
        /// </summary>
        public ushort MaxPoints;

        /// <summary>
        /// Maximum contours in a non-composite glyph
        /// </summary>
        public ushort MaxContours;

        /// <summary>
        /// Maximum points in a composite glyph
        /// </summary>
        public ushort MaxComponentPoints;

        /// <summary>
        /// Maximum contours in a composite glyph
        /// </summary>
        public ushort MaxComponentContours;

        /// <summary>
        /// 1 if instructions do not use the twilight zone (Z0), or 2 if instructions do use Z0;
        /// should be set to 2 in most cases.
        /// </summary>
        public ushort MaxZones;

        /// <summary>
        /// Maximum points used in Z0
        /// </summary>
        public ushort MaxTwilightPoints;

        /// <summary>
        /// Number of Storage Area locations
        /// </summary>
        public ushort MaxStorage;

        /// <summary>
        /// Number of FDEFs
        /// </summary>
        public ushort MaxFunctionDefs;

        /// <summary>
        /// Number of IDEFs
        /// </summary>
        public ushort MaxInstructionDefs;

        /// <summary>
        /// Maximum stack depth
        /// </summary>
        public ushort MaxStackElements;

        /// <summary>
        /// Maximum byte count for glyph instructions
        /// </summary>
        public ushort MaxSizeOfInstructions;

        /// <summary>
        /// Maximum number of components referenced at 'top level' for any composite glyph
        /// </summary>
        public ushort MaxComponentElements;

        /// <summary>
        /// Maximum levels of recursion; 1 for simple components
        /// </summary>
        public ushort MaxComponentDepth;

        /// <summary>
        /// Initializes instance of MaximumProfileTable
        /// </summary>
        /// <param name="record">
        /// TableRecord instance pointing to a 'maxp' (maximum profile) table
        /// </param>
        public MaximumProfileTable(TableRecord record)
            : base(record, MaxpTable)
        {
            ReadTable();
        }

        /// <summary>
        /// Read and initialize the fields from io
        /// </summary>
        public void ReadTable()
        {
            try
            {
                Count = reader.ReadInt32();
                NumGlyphs = reader.ReadUInt16();

                MaxPoints = reader.ReadUInt16();
                MaxContours = reader.ReadUInt16();
                MaxComponentPoints = reader.ReadUInt16();
                MaxComponentContours = reader.ReadUInt16();
                MaxZones = reader.ReadUInt16();
                MaxTwilightPoints = reader.ReadUInt16();
                MaxStorage = reader.ReadUInt16();
                MaxFunctionDefs = reader.ReadUInt16();
                MaxInstructionDefs = reader.ReadUInt16();
                MaxStackElements = reader.ReadUInt16();
                MaxSizeOfInstructions = reader.ReadUInt16();
                MaxComponentElements = reader.ReadUInt16();
                MaxComponentDepth = reader.ReadUInt16();
            }
            catch (Exception exception)
            {
                // if something went wrong, throw an InvalidOperationException
                throw new InvalidOperationException(FontReader.InvalidFontMessage, exception);
            }
        }
    }

    /// <summary>
    /// Description of a 'name' (naming table) table
    /// </summary>
    internal sealed partial class NamingTable : FontTableRecord
    {
        /// <summary>
        /// Four letter identifier of 'name' table
        /// </summary>
        public const string NameTable = "name";

        /// <summary>
        /// Format selector. Always 0.
        /// </summary>
        public ushort SelectorFormat;

        /// <summary>
        /// Numbers of namerecords
        /// </summary>
        public ushort NameRecordCount;

        /// <summary>
        /// Offset to start of string storage (from start of the table)
        /// </summary>
        public ushort StringStorageOffset;

        private byte[] _stringStorage;

        /// <summary>
        /// Copyright notice
        /// </summary>
        public string Copyright = string.Empty;

        /// <summary>
        /// Font family name
        /// </summary>
        public string FontFamily = string.Empty;

        /// <summary>
        /// Font subfamily name
        /// </summary>
        public string FontSubfamily = string.Empty;

        /// <summary>
        /// Initializes instance of NamingTable
        /// </summary>
        /// <param name="record">
        /// TableRecord instance pointing to a 'name' (naming table) table
        /// </param>
        public NamingTable(TableRecord record)
            : base(record, NameTable)
        {
            ReadTable();
        }

        private NameRecord GetNameRecord()
        {
            NameRecord nameRecord = new NameRecord();
            nameRecord.PlatformID = reader.ReadUInt16();
            nameRecord.EncodingID = reader.ReadUInt16();
            nameRecord.LanguageID = reader.ReadUInt16();
            nameRecord.NameID = reader.ReadUInt16();
            nameRecord.StringLength = reader.ReadUInt16();
            nameRecord.StringOffset = reader.ReadUInt16();
            return nameRecord;
        }

        private class NameRecord
        {
            public ushort PlatformID;
            public ushort EncodingID;
            public ushort LanguageID;
            public ushort NameID;
            public ushort StringLength;
            public ushort StringOffset;
        }

    }

    /// <summary>
    /// Description of a 'OS/2' table
    /// </summary>
    internal sealed class OS2Table : FontTableRecord
    {
        /// <summary>
        /// 4 byte tag ID of an 'OS/2' table
        /// </summary>
        public const string OS2TABLE = "OS/2";

        /// <summary>
        /// The version number for this OS/2 table: 0x0000 or 0x0001 for 0.5 spec, 0x0002 for OT 1.2+
        /// </summary>
        public ushort Version;

        /// <summary>
        /// The Average Character Width parameter specifies the arithmetic average
        /// of the escapement (width) of all non-zero width glyphs in the font.
        /// </summary>
        public short XAvgCharWidth;

        /// <summary>
        /// Indicates the visual weight (degree of blackness or thickness of strokes)
        /// of the characters in the font.
        /// </summary>
        public ushort UsWeightClass;

        /// <summary>
        /// Indicates a relative change from the normal aspect ratio (width to height
        /// ratio) as specified by a font designer for the glyphs in a font.
        /// </summary>
        public ushort UsWidthClass;

        /// <summary>
        /// Indicates font embedding licensing rights for the font
        /// </summary>
        public ushort FsType;

        /// <summary>
        /// Subscript horizontal font size (usually based on the ySubscriptYSize value)
        /// </summary>
        public short YSubscriptXSize;

        /// <summary>
        /// Subscript vertical font size (usually based on the unitsPerEm value)
        /// </summary>
        public short YSubscriptYSize;

        /// <summary>
        /// Subscript xoffset (Usually 0)
        /// </summary>
        public short SubscriptXoffset;

        /// <summary>
        /// Subscript yoffset (the amount by which the superscript is moved
        /// up from the baseline; usually based on the unitsPerEm value)
        /// </summary>
        public short YSubscriptYoffset;

        /// <summary>
        /// Superscript horizontal font size (usually based on the unitsPerEm value)
        /// </summary>
        public short YSuperscriptXSize;

        /// <summary>
        /// Superscript vertical font size (usually based on the unitsPerEm value)
        /// </summary>
        public short YSuperscriptYSize;

        /// <summary>
        /// Superscript xoffset (Usually 0)
        /// </summary>
        public short SuperscriptXoffset;

        /// <summary>
        /// Superscript yoffset (the amount by which the superscript is moved
        /// up from the baseline; usually based on the unitsPerEm value)
        /// </summary>
        public short YSuperscriptYoffset;

        /// <summary>
        /// Thickness of the strikeout stroke (typically the value of unitsPerEm / 20)
        /// </summary>
        public short YStrikeoutSize;

        /// <summary>
        /// Position of the strikeout stroke relative to the baseline (typically half
        /// the xHeight value.)
        /// </summary>
        public short YStrikeoutPosition;

        /// <summary>
        /// "Font-classification. 0 is used if the font is not part of any IBM font group",
        /// from Practical TTF specification ("Font classification" in MS OpenType spec)
        /// </summary>
        public short SFamilyClass;

        /// <summary>
        /// Font-panose number, guaranteed to be an array of 10 bytes
        /// </summary>
        public byte[] Panose;

        /// <summary>
        /// "Unicode character Range (Bits 0 - 31)",
        /// from Practical TTF specification ("Unicode Character Range" in MS OpenType spec)
        /// </summary>
        public uint UlCharRange1;

        /// <summary>
        /// "Unicode character Range (Bits 32 - 63)",
        /// from Practical TTF specification ("Unicode Character Range" in MS OpenType spec)
        /// </summary>
        public uint UlCharRange2;

        /// <summary>
        /// "Unicode character Range (Bits 64 - 95)",
        /// from Practical TTF specification ("Unicode Character Range" in MS OpenType spec)
        /// </summary>
        public uint UlCharRange3;

        /// <summary>
        /// "Unicode character Range (Bits 96 - 127)",
        /// from Practical TTF specification ("Unicode Character Range" in MS OpenType spec)
        /// </summary>
        public uint UlCharRange4;

        /// <summary>
        /// Four character identifier of the font vendor
        /// </summary>
        public string FontVendor;

        /// <summary>
        /// Selection Flags
        /// </summary>
        public ushort FsSelection;

        /// <summary>
        /// The minimum Unicode index in this font
        /// </summary>
        public ushort UsFirstCharIndex;

        /// <summary>
        /// The maximum Unicode index in this font
        /// </summary>
        public ushort UsLastCharIndex;

        /// <summary>
        /// The typographic ascender.
        /// (usually OS2Table equal to the SHORT ascent in the Horizontal Header 'hhea' Table.)
        /// </summary>
        public short STypoAscender;

        /// <summary>
        /// The typographic descender.
        /// (usually OS2Table equal to the SHORT descent in the Horizontal Header 'hhea' Table.)
        /// </summary>
        public short STypoDescender;

        /// <summary>
        /// The typographic line gap.
        /// (usually OS2Table equal to the SHORT lineGap in the Horizontal Header 'hhea' Table.)
        /// </summary>
        public short STypoLineGap;

        /// <summary>
        /// The “Windows ascender” metric. This should be used to specify the height above
        /// the baseline for a clipping region.
        /// </summary>
        public ushort UsWinAscent;

        /// <summary>
        /// The “Windows descender” metric. This should be used to specify the vertical extent
        /// below the baseline for a clipping region.
        /// </summary>
        public ushort UsWinDescent;

        /// <summary>
        /// Code page character range (Bits 0 - 31), version 1 and later
        /// </summary>
        public uint UlCodePageRange1;

        /// <summary>
        /// Code page character range (Bits 32 - 63), version 1 and later
        /// </summary>
        public uint UlCodePageRange2;

        /// <summary>
        /// Height of the lowercase x, version 2 and later
        /// </summary>
        public short SxHeight;

        /// <summary>
        /// Height of the capital letters, version 2 and later
        /// </summary>
        public short SCapHeight;

        /// <summary>
        /// Default character, version 2 and later
        /// </summary>
        public ushort UsDefaultChar;

        /// <summary>
        /// Break character, version 2 and later
        /// </summary>
        public ushort UsBreakChar;

        /// <summary>
        /// Maximum context length, version 2 and later
        /// </summary>
        public ushort UsMaxContext;

        /// <summary>
        /// Initializes instance of OS2Table
        /// </summary>
        /// <param name="record">
        /// TableRecord instance pointing to a 'OS/2' table
        /// </param>
        public OS2Table(TableRecord record)
            : base(record, OS2TABLE)
        {
            ReadTable();
        }

        /// <summary>
        /// Read and initialize the fields from io
        /// </summary>
        public void ReadTable()
        {
            try
            {
                Version = reader.ReadUInt16();

                XAvgCharWidth = reader.ReadInt16();
                UsWeightClass = reader.ReadUInt16();
                UsWidthClass = reader.ReadUInt16();
                FsType = reader.ReadUInt16();

                YSubscriptXSize = reader.ReadInt16();
                YSubscriptYSize = reader.ReadInt16();
                SubscriptXoffset = reader.ReadInt16();
                YSubscriptYoffset = reader.ReadInt16();

                YSuperscriptXSize = reader.ReadInt16();
                YSuperscriptYSize = reader.ReadInt16();
                SuperscriptXoffset = reader.ReadInt16();
                YSuperscriptYoffset = reader.ReadInt16();

                YStrikeoutSize = reader.ReadInt16();
                YStrikeoutPosition = reader.ReadInt16();
                SFamilyClass = reader.ReadInt16();

                Panose = reader.ReadBytes(10);

                UlCharRange1 = reader.ReadUInt32();
                UlCharRange2 = reader.ReadUInt32();
                UlCharRange3 = reader.ReadUInt32();
                UlCharRange4 = reader.ReadUInt32();

                FontVendor = reader.ReadString(4);

                FsSelection = reader.ReadUInt16();
                UsFirstCharIndex = reader.ReadUInt16();
                UsLastCharIndex = reader.ReadUInt16();

                STypoAscender = reader.ReadInt16();
                STypoDescender = reader.ReadInt16();
                STypoLineGap = reader.ReadInt16();

                UsWinAscent = reader.ReadUInt16();
                UsWinDescent = reader.ReadUInt16();

                // Version 1
                if (Version < 0x0001)
                    return;

                UlCodePageRange1 = reader.ReadUInt32();
                UlCodePageRange2 = reader.ReadUInt32();

                // Version 2
                if (Version < 0x0002)
                    return;

                SxHeight = reader.ReadInt16();
                SCapHeight = reader.ReadInt16();
                UsDefaultChar = reader.ReadUInt16();
                UsBreakChar = reader.ReadUInt16();
                UsMaxContext = reader.ReadUInt16();
            }
            catch (Exception exception)
            {
                // if something went wrong, throw an InvalidOperationException
                throw new InvalidOperationException(FontReader.InvalidFontMessage, exception);
            }
        }

        /// <summary>
        /// True when the bold selection flag is set
        /// </summary>
        public bool IsBold
        {
            get { return (FsSelection & (ushort)FsSelectionFlags.Bold) != 0; }
        }

        /// <summary>
        /// True when the italic selection flag is set
        /// </summary>
        public bool IsItalic
        {
            get { return (FsSelection & (ushort)FsSelectionFlags.Italic) != 0; }
        }

        /// <summary>
        /// Flags that control overall font styles.
        /// </summary>
        [Flags]
        public enum FsSelectionFlags : ushort
        {
            Italic = 0x1,
            Bold = 0x20,
            Regular = 0x40
        }
    }
}
