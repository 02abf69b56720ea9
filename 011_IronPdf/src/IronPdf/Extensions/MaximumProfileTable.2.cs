/*
 * Decodes the 'maxp' table into public fields during construction. DecodeTable reads Version
 * through zjl and then fourteen values through zjg, in the table's fixed order, each straight into
 * its field. Any exception while reading is rethrown as an InvalidOperationException that carries
 * the original as its inner exception. Fields read before the failure keep their values.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// 'maxp' (Maximum Profile)
    /// </summary>
    /// <remarks>
    /// is a common table that lists important information about 
    /// a font such as numbers of characters, glyphs, 
    /// array sizes, and stack levels.
    /// </remarks>
    internal class MaximumProfileTable : ubeoxf
    {
        public const string TableTag = "maxp";


        public int Version;
        public ushort NumGlyphs;
        public ushort MaxPoints;
        public ushort MaxContours;
        public ushort MaxComponentPoints;
        public ushort MaxComponentContours;
        public ushort MaxZones;
        public ushort MaxTwilightPoints;
        public ushort MaxStorage;
        public ushort MaxFunctionDefs;
        public ushort MaxInstructionDefs;
        public ushort MaxStackElements;
        public ushort MaxSizeOfInstructions;
        public ushort MaxComponentElements;
        public ushort MaxComponentDepth;
		



        public MaximumProfileTable(ubeoxd dictionary) : base(dictionary, TableTag)
		{
			// Decoding runs in the constructor, so a built instance has had every field read, or
			// construction has thrown.
			DecodeTable();
		}

        public void  DecodeTable()
		{
			try
			{
				// The reads are positional, so moving or removing any line shifts every later
				// field onto the wrong value.
				Version = emtoyi.zjl();
                NumGlyphs = emtoyi.zjg();
                MaxPoints = emtoyi.zjg();
                MaxContours = emtoyi.zjg();
                MaxComponentPoints = emtoyi.zjg();
                MaxComponentContours = emtoyi.zjg();
                MaxZones = emtoyi.zjg();
                MaxTwilightPoints = emtoyi.zjg();
                MaxStorage = emtoyi.zjg();
                MaxFunctionDefs = emtoyi.zjg();
                MaxInstructionDefs = emtoyi.zjg();
                MaxStackElements = emtoyi.zjg();
                MaxSizeOfInstructions = emtoyi.zjg();
                MaxComponentElements = emtoyi.zjg();
                MaxComponentDepth = emtoyi.zjg();
			}
            catch (Exception exc)
			{
                throw new InvalidOperationException(ubeonp.ylnnrk, exc);
			}
		}

    }
}
