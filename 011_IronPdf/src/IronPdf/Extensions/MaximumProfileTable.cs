/*
 * Holds a font's maximum-profile values as public fields, starting with Version and NumGlyphs; the
 * constructor leaves filling them to levfot, which it calls right after the base constructor
 * receives its key.
 */
namespace IronPdf.Extensions
{
    internal partial class MaximumProfileTable : nexasx
    {
        public const string Tag = "maxp";
        public int Version;
        /// <summary>
        /// VerticalMetricsTable subtracts its long-metric count from this value to size its
        /// trailing bearing array.
        /// </summary>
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
        public MaximumProfileTable(nexasv font)
            : base(font, nexayx.ecopfq(nexawu.nexajb, 62873))
        {
            levfot();
        }
    }
}
