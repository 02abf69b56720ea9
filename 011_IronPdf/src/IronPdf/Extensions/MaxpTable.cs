/*
 * Parses the maximum-profile table at construction. It reads a version and then fourteen counts
 * straight into public fields, in the order the table stores them.
 */
using System;



namespace IronPdf.Extensions
{
	internal sealed class MaxpTable : xmuywv
	{
		public const string Tag = "maxp";



		public int Version;



		public ushort NumGlyphs;



		public ushort MaxPoints;



		public ushort MaxContours;



		public ushort MaxCompositePoints;



		public ushort MaxCompositeContours;



		public ushort MaxZones;



		public ushort MaxTwilightPoints;



		public ushort MaxStorage;



		public ushort MaxFunctionDefs;



		public ushort MaxInstructionDefs;



		public ushort MaxStackElements;



		public ushort MaxSizeOfInstructions;



		public ushort MaxComponentElements;



		public ushort MaxComponentDepth;



		public MaxpTable(xmuywt font)
			: base(font, xmuzql.dmgoay("พ๏", 61341))
		{
			Parse();
		}



		public void Parse()
		{
			try
			{
				// Each read takes the next value, so the order of these assignments must match the
				// table layout. There is no branch on Version, so every field is read whatever the
				// version is.
				Version = sjmvqt.ymjxca();
				NumGlyphs = sjmvqt.ymjxbx();
				MaxPoints = sjmvqt.ymjxbx();
				MaxContours = sjmvqt.ymjxbx();
				MaxCompositePoints = sjmvqt.ymjxbx();
				MaxCompositeContours = sjmvqt.ymjxbx();
				MaxZones = sjmvqt.ymjxbx();
				MaxTwilightPoints = sjmvqt.ymjxbx();
				MaxStorage = sjmvqt.ymjxbx();
				MaxFunctionDefs = sjmvqt.ymjxbx();
				MaxInstructionDefs = sjmvqt.ymjxbx();
				MaxStackElements = sjmvqt.ymjxbx();
				MaxSizeOfInstructions = sjmvqt.ymjxbx();
				MaxComponentElements = sjmvqt.ymjxbx();
				MaxComponentDepth = sjmvqt.ymjxbx();
			}
			catch (Exception ex)
			{
				// Any read failure is rethrown as InvalidOperationException, with the original
				// exception as the inner exception.
				throw new InvalidOperationException(xmuynf.aruehc, ex);
			}
		}
	}
}
