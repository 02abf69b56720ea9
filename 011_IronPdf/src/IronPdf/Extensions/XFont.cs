/*
 * Describes a font by family name, em size and style flags, and resolves it to a glyph typeface
 * and metrics in one of two ways: from a family name, optionally looked up in a private font
 * collection, or from a System.Drawing font or family. The string-based constructors end in
 * Initialize, which picks the resolving options and looks up the typeface. The GDI-based
 * constructors end in InitializeFromGdi, which builds or reuses a System.Drawing.Font while
 * holding the font factory lock. Both paths then call InitializeMetrics. The cell ascent, descent,
 * space and units-per-em values, set through internal setters, feed GetHeight and Height. Size,
 * style and the GDI family are readonly once constructed, while the PDF options are created lazily
 * if absent.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed partial class XFont
    {
        /// <summary>
        /// Cell metrics, exposed through internal setters; GetHeight divides CellSpace by
        /// UnitsPerEm to scale it to the em size.
        /// </summary>
        private int cellAscent;
        private int cellDescent;
        private int cellSpace;
        private OpenTypeDescriptor descriptor;
        private readonly double emSize;
        private string familyName;
        private XFontMetrics fontMetrics;
        private XGlyphTypeface glyphTypeface;
        private bool isVertical;
        private XPdfFontOptions pdfOptions;
        private string overrideFamilyName;
        private readonly XFontStyle style;
        /// <summary>
        /// Stays 0 until assigned; GetHeight then divides by zero in double arithmetic and yields
        /// Infinity or NaN instead of throwing.
        /// </summary>
        internal int unitsPerEm;
        /// <summary>
        /// Set only by the internal constructor; when true, Initialize resolves the family against
        /// privateFontCollection instead of the default lookup.
        /// </summary>
        internal bool usePrivateFonts;
        internal XPrivateFontCollection privateFontCollection;
        /// <summary>
        /// Set only by the System.Drawing.FontFamily constructors; when present, InitializeFromGdi
        /// builds gdiFont from it.
        /// </summary>
        private readonly System.Drawing.FontFamily gdiFontFamily;
        private System.Drawing.Font gdiFont;

        /// <summary>
        /// usePrivateFonts and the collection must be assigned before Initialize runs, because
        /// Initialize reads both.
        /// </summary>
        internal XFont(string familyName, double emSize, XFontStyle style, XPdfFontOptions pdfOptions, XPrivateFontCollection privateFontCollection)
        {
            this.familyName = familyName;
            this.emSize = emSize;
            this.style = style;
            this.pdfOptions = pdfOptions;
            usePrivateFonts = true;
            this.privateFontCollection = privateFontCollection;
            Initialize();
        }

        /// <summary>
        /// Defaults to regular style and default PDF encoding.
        /// </summary>
        public XFont(string familyName, double emSize)
            : this(familyName, emSize, XFontStyle.Regular, new XPdfFontOptions(PdfFontEncoding.Default))
        {
        }

        public XFont(string familyName, double emSize, XFontStyle style)
            : this(familyName, emSize, style, new XPdfFontOptions(PdfFontEncoding.Default))
        {
        }

        public XFont(string familyName, double emSize, XFontStyle style, XPdfFontOptions pdfOptions)
        {
            this.familyName = familyName;
            this.emSize = emSize;
            this.style = style;
            this.pdfOptions = pdfOptions;
            Initialize();
        }

        /// <summary>
        /// Runs last in the string-based constructors because it reads familyName, style and the
        /// private-font fields that they assign.
        /// </summary>
        private void Initialize()
        {
            FontResolvingOptions resolvingOptions = usePrivateFonts
                ? new FontResolvingOptions(style, privateFontCollection)
                : new FontResolvingOptions(style);

            // A family name equal to one resource string, ignoring case, is replaced by another
            // before lookup, so both the typeface and FamilyName use the replacement.
            if (StringComparer.OrdinalIgnoreCase.Compare(familyName, StringResources.Get("", 58757)) == 0)
            {
                familyName = StringResources.Get("", 57564);
            }

            glyphTypeface = XGlyphTypeface.GetOrCreateFrom(familyName, resolvingOptions);
            InitializeMetrics();
        }

        private string DebuggerDisplay
        {
            get
            {
                // Uses the invariant culture so the debugger text does not vary with the thread's
                // culture.
                return string.Format(CultureInfo.InvariantCulture, StringResources.Get("", 58725), Name, Size);
            }
        }

        internal OpenTypeDescriptor Descriptor
        {
            get { return descriptor; }
            private set { descriptor = value; }
        }

        internal string FaceName
        {
            get { return glyphTypeface.FaceName; }
        }

        internal string FamilyName
        {
            get { return familyName; }
        }

        internal XGlyphTypeface GlyphTypeface
        {
            get { return glyphTypeface; }
        }

        internal bool IsVertical
        {
            get { return isVertical; }
            set { isVertical = value; }
        }

        internal string OverrideFamilyName
        {
            get { return overrideFamilyName; }
            set { overrideFamilyName = value; }
        }

        /// <summary>
        /// True only for explicitly Unicode encoding; unlike PdfOptions, it returns false when no
        /// options are set rather than creating them.
        /// </summary>
        internal bool UnicodeEncoding
        {
            get
            {
                if (pdfOptions != null)
                {
                    return pdfOptions.FontEncoding == PdfFontEncoding.Unicode;
                }
                return false;
            }
        }

        internal int UnitsPerEm
        {
            get { return unitsPerEm; }
            private set { unitsPerEm = value; }
        }

        /// <summary>
        /// Scales the cell space from font units to the em size: with CellSpace 2355, UnitsPerEm
        /// 2048 and Size 12, the result is 2355 * 12 / 2048 ≈ 13.80.
        /// </summary>
        public double GetHeight()
        {
            return CellSpace * emSize / UnitsPerEm;
        }

        [Obsolete("Use GetHeight() without parameter.")]
        public double GetHeight(XGraphics graphics)
        {
            // The obsolete overload always throws instead of computing a height.
            throw new InvalidOperationException(StringResources.Get("", 58545));
        }

        /// <summary>
        /// Each style property tests only its own flag bit, so a bold italic font reports true for
        /// both Bold and Italic.
        /// </summary>
        public bool Bold
        {
            get { return (style & XFontStyle.Bold) == XFontStyle.Bold; }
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
        public XFontFamily FontFamily
        {
            get { return glyphTypeface.FontFamily; }
        }

        [Browsable(false)]
        public int Height
        {
            // Rounds up, so the 13.80 from the GetHeight example becomes 14.
            get { return (int)Math.Ceiling(GetHeight()); }
        }

        public bool Italic
        {
            get { return (style & XFontStyle.Italic) == XFontStyle.Italic; }
        }

        public XFontMetrics Metrics
        {
            get { return fontMetrics; }
        }

        public string Name
        {
            get { return glyphTypeface.FontFamily.Name; }
        }

        public XPdfFontOptions PdfOptions
        {
            // Creates default options on the first read when a constructor was given null, so
            // later reads return that same instance.
            get
            {
                if (pdfOptions == null)
                {
                    pdfOptions = new XPdfFontOptions();
                }
                return pdfOptions;
            }
        }

        public double Size
        {
            get { return emSize; }
        }

        public bool Strikeout
        {
            get { return (style & XFontStyle.Strikeout) == XFontStyle.Strikeout; }
        }

        [Browsable(false)]
        public XFontStyle Style
        {
            get { return style; }
        }

        public bool Underline
        {
            get { return (style & XFontStyle.Underline) == XFontStyle.Underline; }
        }

        public XFont(System.Drawing.FontFamily fontFamily, double emSize, XFontStyle style)
            : this(fontFamily, emSize, style, new XPdfFontOptions(PdfFontEncoding.Default))
        {
        }

        /// <summary>
        /// familyName is taken from the GDI family here, then reassigned in InitializeFromGdi from
        /// the font built from that family.
        /// </summary>
        public XFont(System.Drawing.FontFamily fontFamily, double emSize, XFontStyle style, XPdfFontOptions pdfOptions)
        {
            familyName = fontFamily.Name;
            gdiFontFamily = fontFamily;
            this.emSize = emSize;
            this.style = style;
            this.pdfOptions = pdfOptions;
            InitializeFromGdi();
        }

        public XFont(System.Drawing.Font font)
            : this(font, new XPdfFontOptions(PdfFontEncoding.Default))
        {
        }

        public XFont(System.Drawing.Font font, XPdfFontOptions pdfOptions)
        {
            // Only world-unit fonts are accepted, so the emSize copied from font.Size matches the
            // unit of fonts this class builds itself; any other unit throws ArgumentException.
            if (font.Unit != GraphicsUnit.World)
            {
                throw new ArgumentException(StringResources.Get("", 62502));
            }
            gdiFont = font;
            familyName = font.Name;
            emSize = font.Size;
            style = FontStyleFrom(font);
            this.pdfOptions = pdfOptions;
            InitializeFromGdi();
        }

        private void InitializeFromGdi()
        {
            // Entering the lock inside the try lets the finally release it even when font or
            // typeface creation throws.
            try
            {
                FontLock.EnterFontFactory();
                if (gdiFontFamily != null)
                {
                    // The XFontStyle value is cast straight to FontStyle, reusing its numeric flag
                    // bits.
                    gdiFont = new System.Drawing.Font(gdiFontFamily, (float)emSize, (FontStyle)style, GraphicsUnit.World);
                }
                if (gdiFont != null)
                {
                    familyName = gdiFont.FontFamily.Name;
                }
                // In the GDI constructors the typeface is still unset at this point, so it is
                // derived from gdiFont.
                if (glyphTypeface == null)
                {
                    glyphTypeface = XGlyphTypeface.GetOrCreateFrom(gdiFont);
                }
                InitializeMetrics();
            }
            finally
            {
                FontLock.ExitFontFactory();
            }
        }

        public System.Drawing.FontFamily GdiFontFamily
        {
            get { return gdiFontFamily; }
        }

        internal System.Drawing.Font GdiFont
        {
            get { return gdiFont; }
        }

        /// <summary>
        /// Builds the style by OR-ing one flag for each true GDI attribute; each false attribute
        /// contributes XFontStyle.Regular.
        /// </summary>
        internal static XFontStyle FontStyleFrom(System.Drawing.Font font)
        {
            return (font.Bold ? XFontStyle.Bold : XFontStyle.Regular)
                | (font.Italic ? XFontStyle.Italic : XFontStyle.Regular)
                | (font.Strikeout ? XFontStyle.Strikeout : XFontStyle.Regular)
                | (font.Underline ? XFontStyle.Underline : XFontStyle.Regular);
        }

        /// <summary>
        /// The implicit conversion goes through the world-unit check, so converting a font that
        /// uses another unit throws ArgumentException.
        /// </summary>
        public static implicit operator XFont(System.Drawing.Font font)
        {
            return new XFont(font);
        }
    }
}
