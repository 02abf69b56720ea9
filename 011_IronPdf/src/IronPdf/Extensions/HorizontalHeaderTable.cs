using System;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The &#39;hhea&#39; table.
    /// </summary>
    internal sealed partial class HorizontalHeaderTable : OpenTypeTable
    {
        /// <summary>The tag &#39;hhea&#39;.</summary>
        public const string Tag = "hhea";

        /// <summary>Gets the version number.</summary>
        public int Version;

        /// <summary>Gets the typographic ascent.</summary>
        public short Ascender;
        /// <summary>Gets the typographic descent.</summary>
        public short Descender;
        /// <summary>Gets the typographic line gap.</summary>
        public short LineGap;
        /// <summary>Gets the maximum advance width.</summary>
        public ushort AdvanceWidthMax;

        /// <summary>Gets the minimum left sidebearing value.</summary>
        public short MinLeftSideBearing;
        /// <summary>Gets the minimum right sidebearing value.</summary>
        public short MinRightSideBearing;
        /// <summary>Gets the maximum X extent value.</summary>
        public short XMaxExtent;
        /// <summary>Gets the rise of the caret slope.</summary>
        public short CaretSlopeRise;
        /// <summary>Gets the run of the caret slope.</summary>
        public short CaretSlopeRun;

        /// <summary>Gets the caret offset for a slanted font.</summary>
        public short CaretOffset;
        /// <summary>Gets a reserved value.</summary>
        public short Reserved1;
        /// <summary>Gets a reserved value.</summary>
        public short Reserved2;
        /// <summary>Gets a reserved value.</summary>
        public short Reserved3;
        /// <summary>Gets a reserved value.</summary>
        public short Reserved4;
        /// <summary>Gets the metric data format.</summary>
        public short MetricDataFormat;

        /// <summary>Gets the numbers of advance widths in the &#39;hmtx&#39; table.</summary>
        public ushort HorizontalMetricCount;

        public HorizontalHeaderTable(vswpwr file) : base(file, vswqqi.ymnhmw("", 58730))
        {
            bgaweu();
        }
    }
}
