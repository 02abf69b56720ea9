/*
 * Describes one page setup built from a source name, a scale, a PageOptions bit set and a colour.
 * Every constructor ends in Initialize, which builds a PageSizeRequest (with the PageContext only
 * when useContext is set), creates the PageNumbering from the source name and then calls
 * CompleteSetup. Name and Format are both read through that numbering. Flag properties are derived
 * on each read by masking the options value. The content width is computed from the crop bottom,
 * the scale and the paper width.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Dynamic;



using System.IO;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed partial class PageOrientation
    {
        /// <summary>
        /// Outside the assembly the crop values are read-only; only assembly code can change them,
        /// through the internal setters.
        /// </summary>
        private int cropTop;
        private int cropRight;
        private int cropBottom;
        private PageSize pageSize;
        /// <summary>
        /// scale and options are fixed by the constructor, so PdfScale and every options-mask
        /// property return the same answer for the life of the instance.
        /// </summary>
        private readonly double scale;
        private string sourceName;
        private PaperMetrics metrics;
        private PageNumbering numbering;
        private bool isMarked;
        private PageColor pageColor;
        private string label;
        private readonly PageOptions options;
        /// <summary>
        /// These internal fields can be written directly by assembly code, bypassing the private
        /// PaperWidthInMm setter.
        /// </summary>
        internal int paperWidthInMm;
        internal bool useContext;
        internal PageContext context;

        /// <summary>
        /// Only this constructor sets context and reads useContext from ConstantTable.Get(1) != 0.
        /// Both assignments must come before Initialize, which reads them to choose how to build
        /// the request.
        /// </summary>
        internal PageOrientation(string sourceName, double scale, PageOptions options, PageColor pageColor, PageContext context)
        {
            this.sourceName = sourceName;
            this.scale = scale;
            this.options = options;
            this.pageColor = pageColor;
            this.context = context;
            useContext = ConstantTable.Get(1) != 0;
            Initialize();
        }
        /// <summary>
        /// Options come from ConstantTable.Get(0) cast to PageOptions, and the colour uses
        /// ColorModes.Default.
        /// </summary>
        public PageOrientation(string sourceName, double scale) : this(sourceName, scale, (PageOptions)ConstantTable.Get(0), new PageColor(ColorModes.Default))
        {
        }
        public PageOrientation(string sourceName, double scale, PageOptions options) : this(sourceName, scale, options, new PageColor(ColorModes.Default))
        {
        }
        /// <summary>
        /// Leaves context and useContext at their defaults, so useContext is false and Initialize
        /// builds the request from options alone.
        /// </summary>
        public PageOrientation(string sourceName, double scale, PageOptions options, PageColor pageColor)
        {
            this.sourceName = sourceName;
            this.scale = scale;
            this.options = options;
            this.pageColor = pageColor;
            Initialize();
        }
        /// <summary>
        /// numbering is assigned before CompleteSetup is called. Every constructor runs this
        /// method, so properties that go through numbering read the value PageNumbering.Create
        /// produced.
        /// </summary>
        private void Initialize()
        {
            PageSizeRequest request = useContext ? new PageSizeRequest(options, context) : new PageSizeRequest(options);
            numbering = PageNumbering.Create(sourceName, request);
            CompleteSetup();
        }
        /// <summary>
        /// Used only for the debugger view; formats Name and PageSize with the invariant culture,
        /// using a format string from StringTable.
        /// </summary>
        private string DebuggerDisplay
        {
            get
            {
                return string.Format(System.Globalization.CultureInfo.InvariantCulture, StringTable.Get(440912), Name, PageSize);
            }
        }
        internal PageSize PageSize
        {
            get
            {
                return pageSize;
            }
            private set
            {
                pageSize = value;
            }
        }
        internal string PageNumbersAsText
        {
            get
            {
                return numbering.Description;
            }
        }
        internal string SourceName
        {
            get
            {
                return sourceName;
            }
        }
        internal PageNumbering Numbering
        {
            get { return numbering; }
        }
        internal bool IsMarked
        {
            get { return isMarked; }
            set { isMarked = value; }
        }
        internal string Label
        {
            get { return label; }
            set { label = value; }
        }
        /// <summary>
        /// Reads the field rather than the PageColor property, so checking it never creates a
        /// default PageColor. With a colour present it compares the mode's integer value with
        /// ConstantTable.Get(1); with none it returns ConstantTable.Get(0) != 0.
        /// </summary>
        internal bool IsColorModeSet
        {
            get
            {
                if (pageColor != null)
                {
                    return (int)pageColor.Mode == ConstantTable.Get(1);
                }
                return ConstantTable.Get(0) != 0;
            }
        }
        internal int PaperWidthInMm
        {
            get
            {
                return paperWidthInMm;
            }
            private set { paperWidthInMm = value; }
        }
        /// <summary>
        /// CropBottom is an int but scale is a double, so the arithmetic is floating point:
        /// CropBottom 200, scale 1.5 and PaperWidthInMm 100 give 3.0. A PaperWidthInMm of zero does
        /// not throw; it gives infinity, or NaN when the product is also zero.
        /// </summary>
        public double ComputeContentWidth()
        {
            return CropBottom * scale / PaperWidthInMm;
        }
        /// <summary>
        /// Each flag property tests (options &amp; mask) == mask, so it is true only when every bit
        /// of the mask is set. With a mask of 6, options 7 passes and options 4 fails.
        /// </summary>
        public bool IncludeMetaData
        {
            get
            {
                return (((int)options & ConstantTable.Get(1)) == ConstantTable.Get(1));
            }
        }
        public int CropTop
        {
            get
            {
                return cropTop;
            }
            internal set { cropTop = value; }
        }
        public int CropRight
        {
            get
            {
                return cropRight;
            }
            internal set { cropRight = value; }
        }
        public int CropBottom
        {
            get
            {
                return cropBottom;
            }
            internal set { cropBottom = value; }
        }
        [IsReadOnly(false)]
        public PageNumberingFormat Format
        {
            get
            {
                return numbering.Format;
            }
        }
        [IsReadOnly(false)]
        public int PdfContentWidth
        {
            get
            {
                // Rounds up before truncating to int, so 2.1 becomes 3 and an exact 3.0 stays 3.
                return (int)System.Math.Ceiling(ComputeContentWidth());
            }
        }
        public bool EnableCompression
        {
            get
            {
                return (((int)options & ConstantTable.Get(2)) == ConstantTable.Get(2));
            }
        }
        public PaperMetrics Metrics
        {
            get
            {
                return metrics;
            }
        }
        /// <summary>
        /// Same value as Format.Name, since both are read through numbering.Format.
        /// </summary>
        public string Name
        {
            get
            {
                return numbering.Format.Name;
            }
        }
        /// <summary>
        /// Creates a default PageColor when none was supplied and stores it in the field, so later
        /// reads return that same instance.
        /// </summary>
        public PageColor PageColor
        {
            get
            {
                PageColor current = pageColor;
                if (current == null)
                {
                    pageColor = current = new PageColor();
                }
                return current;
            }
        }
        public double PdfScale
        {
            get
            {
                return scale;
            }
        }
        public bool EnableJpegCompression
        {
            get
            {
                return (((int)options & ConstantTable.Get(4)) == ConstantTable.Get(4));
            }
        }
        [IsReadOnly(false)]
        public PageOptions MediaType
        {
            get { return options; }
        }
        /// <summary>
        /// Uses the same all-bits test as IncludeMetaData, with the mask from
        /// ConstantTable.Get(13).
        /// </summary>
        public bool IsCombinedMode
        {
            get
            {
                return (((int)options & ConstantTable.Get(13)) == ConstantTable.Get(13));
            }
        }
    }
}
