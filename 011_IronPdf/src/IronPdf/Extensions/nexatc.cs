using IronPdf.Extensions;
using System;

namespace IronPdf.Extensions
{
    internal partial class nexatc : nexasx
	{
		public const string tag = "head";

        // Table version number---for example, 0x00010000 for version 1.0.
        public int Version;

		public int FontRevision;
		public uint ChecksumAdjustment;
		public uint MagicNumber;   // 0x5F0F3CF5 = true.

		//Flags	16	Bit 0: Baseline for font at y=0;
		//	Bit 1: Left sidebearing at x=0;
		//	Bit 2: Instructions may depend on point size;
		//	Bit 3: Force ppem to integer values for all internal scaler math; may use fractional ppem sizes if this bit is clear;
		//	Bit 4: Instructions may alter advance width (the advance widths might not scale linearly);
		//	Bits 5–10: These bits are not used in OpenType and should always be 0 (for historical reasons);
		//	Bit 11: Font data is “lossless” as a result of having been subjected to optimizing transformation and/or compression (such as compressing it with the WOFF File Format 1.0). This bit should be set by a font compressor or similar tool when necessary, and may be used by a rasterizer to restore a font to the original, uncompressed state;
		//	Bit 12: Font converted (produce compatible metrics);
		//	Bit 13: Font optimized for ClearType™. Note, fonts that rely on embedded bitmaps should not be used with ClearType;
		//	Bit 14: Last Resort font. If set, indicates that the glyphs encoded in the 'cmap' subtables are simply generic symbolic representations of code point ranges and don’t truly represent support for those code points. If unset, indicates that the glyphs encoded in the 'cmap' subtables represent proper support for those code points.
		//	Bit 15: Reserved, set to 0
		public ushort flags;

		public ushort UnitsPerEm; //  Range from 64 to 16384
		public long CreatedDateTime; //  64-bit integer date, represents number of seconds since 12:00 midnight, January 1, 1904. eg 0 = midnight on Jan 1, 1904.
		public long ModifiedDateTime;
		public short XMin;
		public short YMin;
		public short XMax;
		public short YMax;
		public ushort MacStyle;
		public ushort LowestPPEMRecommended; // Smallest readable size in pixels.
		public short FontDirectionHint;		//DEPRECATED (Set to 2)	2	0: Fully mixed directional glyphs;
											//	1: Only strongly left to right;
											//	2: Like 1 but also contains neutrals;
											//	-1: Only strongly right to left; 
											//	-2: Like -1 but also contains neutrals
		public short IndexToLocFormat;      // 0 for short offsets, 1 for long.
		public short GlyphDataFormat;      // 0 for current format.


		public nexatc(nexasv fnt) : base(fnt, "head")
		{
			wpfgkw();
		}
	}
}
