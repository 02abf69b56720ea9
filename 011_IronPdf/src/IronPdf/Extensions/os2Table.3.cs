/*
 * Parses a font's OS/2 metrics table during construction, reading fields in table order through
 * the shared reader. The version field decides how far it reads. Version 0 stops after the Windows
 * ascent and descent, version 1 adds the code page ranges, and version 2 and later add x-height
 * through the maximum context. Fields past the stopping point keep their default of zero. IsBold
 * and IsItalic test bits of the selection flags.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class os2Table : Table
    {
        public ushort version;
        public short xAvgCharWidth;
        public ushort usWeightClass;
        public ushort usWidthClass;
        public ushort fsType;
        public short ySubscriptXSize;
        public short ySubscriptYSize;
        public short ySubscriptXOffset;
        public short ySubscriptYOffset;
        public short ySuperscriptXSize;
        public short ySuperscriptYSize;
        public short ySuperscriptXOffset;
        public short ySuperscriptYOffset;
        public short yStrikeoutSize;
        public short yStrikeoutPosition;
        public short sFamilyClass;
        public byte[] panose;
        public uint ulUnicodeRange1;
        public uint ulUnicodeRange2;
        public uint ulUnicodeRange3;
        public uint ulUnicodeRange4;
        public string achVendID;
        public ushort fsSelection;
        public ushort usFirstChar;
        public ushort usLastChar;
        public short sTypoAscender;
        public short sTypoDescender;
        public short sTypoLineGap;
        public ushort usWinAscent;
        public ushort usWinDescent;
        public uint ulCodePageRange1;
        public uint ulCodePageRange2;
        public short sxHeight;
        public short sCapHeight;
        public ushort usDefaultChar;
        public ushort usBreakChar;
        public ushort usMaxContext;
        ///<summary>OS/2</summary>
        public const string NAME = "OS/2";

        /// <summary>
        /// These are bit values of fsSelection: Italic is bit 0, Bold is bit 5 and Regular is bit
        /// 6.
        /// </summary>
        [Flags()]
        public enum fsSelectionFlags : ushort
        {
            Italic = 1,
            Bold = 32,
            Regular = 64,
        }

        public os2Table(DirectoryEntry entry)
            : base(entry, os2Table.NAME)
        {
            ReadTable();
        }

        public bool IsBold
        {
            // Example: fsSelection 0x0021 (33) has bits 0 and 5 set, so IsBold and IsItalic are
            // both true.
            get { return (fsSelection & (int)fsSelectionFlags.Bold) > 0; }
        }

        public bool IsItalic
        {
            get { return (fsSelection & (int)fsSelectionFlags.Italic) > 0; }
        }

        public void ReadTable()
        {
            try {
                // The reader advances with each call, so these assignments must stay in the
                // table's field order or every later field shifts.
                version = reader.ReadUSHORT();
                xAvgCharWidth = reader.ReadSHORT();
                usWeightClass = reader.ReadUSHORT();
                usWidthClass = reader.ReadUSHORT();
                fsType = reader.ReadUSHORT();
                ySubscriptXSize = reader.ReadSHORT();
                ySubscriptYSize = reader.ReadSHORT();
                ySubscriptXOffset = reader.ReadSHORT();
                ySubscriptYOffset = reader.ReadSHORT();
                ySuperscriptXSize = reader.ReadSHORT();
                ySuperscriptYSize = reader.ReadSHORT();
                ySuperscriptXOffset = reader.ReadSHORT();
                ySuperscriptYOffset = reader.ReadSHORT();
                yStrikeoutSize = reader.ReadSHORT();
                yStrikeoutPosition = reader.ReadSHORT();
                sFamilyClass = reader.ReadSHORT();
                // The ten classification bytes are read as one block.
                panose = reader.ReadBYTE(10);
                ulUnicodeRange1 = reader.ReadULONG();
                ulUnicodeRange2 = reader.ReadULONG();
                ulUnicodeRange3 = reader.ReadULONG();
                ulUnicodeRange4 = reader.ReadULONG();
                // This is the four-character vendor tag.
                achVendID = reader.ReadString(4);
                fsSelection = reader.ReadUSHORT();
                usFirstChar = reader.ReadUSHORT();
                usLastChar = reader.ReadUSHORT();
                sTypoAscender = reader.ReadSHORT();
                sTypoDescender = reader.ReadSHORT();
                sTypoLineGap = reader.ReadSHORT();
                usWinAscent = reader.ReadUSHORT();
                usWinDescent = reader.ReadUSHORT();
                // Version 0 tables end here. Returning from inside the try leaves the code page
                // ranges and all later fields at zero.
                if (version < 1) {
                    return;
                }
                ulCodePageRange1 = reader.ReadULONG();
                ulCodePageRange2 = reader.ReadULONG();
                // Version 1 tables end after the code page ranges, so x-height and the fields
                // after it stay zero.
                if (version < 2) {
                    return;
                }
                sxHeight = reader.ReadSHORT();
                sCapHeight = reader.ReadSHORT();
                usDefaultChar = reader.ReadUSHORT();
                usBreakChar = reader.ReadUSHORT();
                usMaxContext = reader.ReadUSHORT();
            } catch (Exception e) {
                // Any exception from the reader is rethrown as InvalidOperationException, with the
                // original kept as the inner exception.
                throw new InvalidOperationException(Resources.MessageReadingTableError, e);
            }
        }
    }

}
