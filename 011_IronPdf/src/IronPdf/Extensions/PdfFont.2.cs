/*
 * Builds a font from a family name, size, style and PDF options. Initialize first resolves a
 * GlyphTypeface through GlyphTypeface.GetOrCreate. InitializeMetrics then fetches a FontDescriptor
 * from FontDescriptorCache and copies its measurements into a FontMetrics object and the cell
 * fields. Every constructor ends in Initialize, so a PdfFont is never returned without its
 * typeface and metrics set. Size and style are fixed once constructed, and height, style flags and
 * the Unicode test are recomputed from the stored values on each read.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class PdfFont
    {
        private int cellAscent;
        private int cellDescent;
        private int cellSpace;
        private FontDescriptor descriptor;
        private readonly double size;
        private string familyName;
        private FontMetrics metrics;
        private GlyphTypeface glyphTypeface;
        private bool isProcessed;
        private PdfFontOptions pdfOptions;
        private string selector;
        private readonly PdfFontStyle style;
        internal int unitsPerEm;
        internal bool useResolverInfo;
        internal FontResolverInfo resolverInfo;

        /// <summary>
        /// Only this constructor assigns resolverInfo and sets useResolverInfo, from a pool value,
        /// before Initialize reads both. The public constructors leave useResolverInfo false, so
        /// for them Initialize builds FontResolvingOptions from the style alone.
        /// </summary>
        internal PdfFont(string familyName, double size, PdfFontStyle style, PdfFontOptions pdfOptions, FontResolverInfo resolverInfo)
        {
            this.familyName = familyName;
            this.size = size;
            this.style = style;
            this.pdfOptions = pdfOptions;
            this.resolverInfo = resolverInfo;
            useResolverInfo = ConstantPool.GetInt32(1) != 0;
            Initialize();
        }

        /// <summary>
        /// Takes its style from the pool and uses Standard-encoding options, then goes through the
        /// four-argument constructor.
        /// </summary>
        public PdfFont(string familyName, double size)
            : this(familyName, size, (PdfFontStyle)ConstantPool.GetInt32(0), new PdfFontOptions(PdfFontEncoding.Standard))
        {
        }

        public PdfFont(string familyName, double size, PdfFontStyle style)
            : this(familyName, size, style, new PdfFontOptions(PdfFontEncoding.Standard))
        {
        }

        public PdfFont(string familyName, double size, PdfFontStyle style, PdfFontOptions pdfOptions)
        {
            this.familyName = familyName;
            this.size = size;
            this.style = style;
            this.pdfOptions = pdfOptions;
            Initialize();
        }

        private void InitializeMetrics()
        {
            // Initialize has already assigned glyphTypeface by the time this font is handed to the
            // cache.
            descriptor = (FontDescriptor)FontDescriptorCache.GetOrCreate(this);
            metrics = new FontMetrics(descriptor.FontName, descriptor.UnitsPerEm, descriptor.Ascender, descriptor.Descender,
                descriptor.Leading, descriptor.LineSpacing, descriptor.CapHeight, descriptor.XHeight, descriptor.StemV,
                ConstantPool.GetInt32(0), ConstantPool.GetInt32(0), ConstantPool.GetInt32(0),
                descriptor.UnderlinePosition, descriptor.UnderlineThickness, descriptor.StrikeoutPosition, descriptor.StrikeoutSize);
            // These writes feed GetHeight and Height, which divide CellSpace by UnitsPerEm.
            UnitsPerEm = descriptor.UnitsPerEm;
            CellAscent = descriptor.Ascender;
            CellDescent = descriptor.Descender;
            CellSpace = descriptor.LineSpacing;
        }

        private void Initialize()
        {
            FontResolvingOptions options = useResolverInfo
                ? new FontResolvingOptions(style, resolverInfo)
                : new FontResolvingOptions(style);
            // Must come before InitializeMetrics, which passes this partly built font to
            // FontDescriptorCache.
            glyphTypeface = GlyphTypeface.GetOrCreate(familyName, options);
            InitializeMetrics();
        }

        private string DebuggerDisplay
        {
            get
            {
                // InvariantCulture keeps the formatted Name and Size independent of the current
                // thread's culture.
                return string.Format(CultureInfo.InvariantCulture, StringPool.Get(598019), Name, Size);
            }
        }

        internal FontDescriptor Descriptor
        {
            get { return descriptor; }
            private set { descriptor = value; }
        }

        internal string GlyphTypefaceKey
        {
            get { return glyphTypeface.Key; }
        }

        internal string FamilyName
        {
            get { return familyName; }
        }

        internal GlyphTypeface GlyphTypeface
        {
            get { return glyphTypeface; }
        }

        internal bool IsProcessed
        {
            get { return isProcessed; }
            set { isProcessed = value; }
        }

        internal string Selector
        {
            get { return selector; }
            set { selector = value; }
        }

        internal bool UsesUnicode
        {
            get
            {
                // Reads the field rather than the PdfOptions property, so the check never creates
                // a default options object. When the options are null, the result is a fixed bool
                // derived from the pool.
                if (pdfOptions != null)
                {
                    return (int)pdfOptions.Encoding == ConstantPool.GetInt32(1);
                }
                return ConstantPool.GetInt32(0) != 0;
            }
        }

        internal int UnitsPerEm
        {
            get { return unitsPerEm; }
            private set { unitsPerEm = value; }
        }

        public double GetHeight()
        {
            // CellSpace * size is evaluated first as a double, so nothing is truncated. With
            // CellSpace 2355, size 12 and UnitsPerEm 2048, the result is 28260 / 2048 ≈ 13.80. A
            // UnitsPerEm of 0 gives infinity or NaN rather than an exception.
            return CellSpace * size / UnitsPerEm;
        }

        public bool Bold
        {
            // True only when every bit of the pool mask is set in style. Italic, Underline and
            // Strikeout use the same pattern.
            get { return ((int)style & ConstantPool.GetInt32(1)) == ConstantPool.GetInt32(1); }
        }

        public int CellAscent
        {
            get { return cellAscent; }
            internal set { cellAscent = value; }
        }

        public int CellDescent
        {
            get { return cellDescent; }
            internal set { cellDescent = value; }
        }

        public int CellSpace
        {
            get { return cellSpace; }
            internal set { cellSpace = value; }
        }

        [Browsable(false)]
        public FontFamily FontFamily
        {
            get { return glyphTypeface.FontFamily; }
        }

        [Browsable(false)]
        public int Height
        {
            // Rounds the fractional height up before the int cast, so 13.80 becomes 14.
            get { return (int)Math.Ceiling(GetHeight()); }
        }

        public bool Italic
        {
            get { return ((int)style & ConstantPool.GetInt32(2)) == ConstantPool.GetInt32(2); }
        }

        public FontMetrics Metrics
        {
            get { return metrics; }
        }

        public string Name
        {
            // Comes from the resolved typeface's family, not from the familyName passed to the
            // constructor.
            get { return glyphTypeface.FontFamily.Name; }
        }

        public PdfFontOptions PdfOptions
        {
            get
            {
                // The options are null when a constructor received null. The first read here
                // replaces them with a parameterless PdfFontOptions, which later reads return.
                if (pdfOptions == null)
                {
                    pdfOptions = new PdfFontOptions();
                }
                return pdfOptions;
            }
        }

        public double Size
        {
            get { return size; }
        }

        public bool Underline
        {
            get { return ((int)style & ConstantPool.GetInt32(4)) == ConstantPool.GetInt32(4); }
        }

        [Browsable(false)]
        public PdfFontStyle Style
        {
            get { return style; }
        }

        public bool Strikeout
        {
            get { return ((int)style & ConstantPool.GetInt32(13)) == ConstantPool.GetInt32(13); }
        }
    }
}
