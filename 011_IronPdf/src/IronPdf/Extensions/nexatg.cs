/*
 * Holds the vertical header fields, filled by dbgind on construction; numOfLongVerMetrics counts
 * the full vertical metric records, each with an advance height and a top side bearing.
 */
namespace IronPdf.Extensions
{
    internal partial class nexatg : nexasx
	{
		public const string tag = "vhea";
		public int version;
		public short ascent;
		public short descent;
		public short lineGap;
		public ushort advanceHeightMax;
		public short minTopSideBearing;
		public short minBottomSideBearing;
		public short yMaxExtent;
		public short caretSlopeRise;
		public short caretSlopeRun;
		public short caretOffset;
		public short reserved1;
		public short reserved2;
		public short reserved3;
		public short reserved4;
		public short metricDataFormat;
		public ushort numOfLongVerMetrics;

		public nexatg(nexasv fnt) : base(fnt, nexatd.tag)
		{
			dbgind();
		}
	}
}
