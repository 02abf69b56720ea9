/*
 * Parses a font's maximum-profile table during construction: a 16.16 fixed version followed by
 * fourteen unsigned 16-bit limits, read in table order through the shared reader. Any read failure
 * becomes an InvalidOperationException that wraps the cause. vmtxTable reads the glyph count
 * stored here to size its trailing bearing array.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class maxpTable : Table
    {
        public int version;
        public ushort numGlyphs;
        public ushort maxPoints;
        public ushort maxContours;
        public ushort maxCompositePoints;
        public ushort maxCompositeContours;
        public ushort maxZones;
        public ushort maxTwilightPoints;
        public ushort maxStorage;
        public ushort maxFunctionDefs;
        public ushort maxInstructionDefs;
        public ushort maxStackElements;
        public ushort maxSizeOfInstructions;
        public ushort maxComponentElements;
        public ushort maxComponentDepth;
        ///<summary>maxp</summary>
        public const string NAME = "maxp";

        public maxpTable(DirectoryEntry entry)
            : base(entry, maxpTable.NAME)
        {
            ReadTable();
        }

        public void ReadTable()
        {
            try {
                // The version is kept as the raw 16.16 value, so version 1.0 is stored as 65536
                // (0x00010000). The reader moves forward with each read, so every field after this
                // one depends on keeping this order.
                version = reader.ReadFixed();
                // vmtxTable subtracts its metric-entry count from numGlyphs to find how many
                // trailing side bearings to read.
                numGlyphs = reader.ReadUSHORT();
                maxPoints = reader.ReadUSHORT();
                maxContours = reader.ReadUSHORT();
                maxCompositePoints = reader.ReadUSHORT();
                maxCompositeContours = reader.ReadUSHORT();
                maxZones = reader.ReadUSHORT();
                maxTwilightPoints = reader.ReadUSHORT();
                maxStorage = reader.ReadUSHORT();
                maxFunctionDefs = reader.ReadUSHORT();
                maxInstructionDefs = reader.ReadUSHORT();
                maxStackElements = reader.ReadUSHORT();
                maxSizeOfInstructions = reader.ReadUSHORT();
                maxComponentElements = reader.ReadUSHORT();
                maxComponentDepth = reader.ReadUSHORT();
            }
            catch (Exception e)
            {
                throw new InvalidOperationException(Resources.MessageReadingTableError, e);
            }
        }
    }
}
