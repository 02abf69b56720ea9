/*
 * Holds the horizontal header fields, filled by ntwmye on construction; nexatf uses
 * numberOfHMetrics to split hmtx into full metric pairs and bare left side bearings.
 */
namespace IronPdf.Extensions
{
    internal partial class nexatd : nexasx
	{
		public const string tag = "hhea";
		public int version;
		public short ascent;
		public short descent;
		public short lineGap;
		public ushort advanceWidthMax;
		public short minLeftSideBearing;
		public short minRightSideBearing;
		public short xMaxExtent;
		public short caretSlopeRise;
		public short caretSlopeRun;
		public short caretOffset;
		public short reserved1;
		public short reserved2;
		public short reserved3;
		public short reserved4;
		public short metricDataFormat;
		public ushort numberOfHMetrics;

		public nexatd(nexasv fnt) : base(fnt, "hhea")
		{
			ntwmye();
		}
	}
}
