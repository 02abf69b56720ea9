/*
 * Wraps a font for PDF output: PdfFont resolves a glyph typeface either by family name or from a
 * System.Drawing font, then copies the typeface descriptor's cell values into fields and a
 * PdfFontMetrics record. The name-based constructors go through Initialize, which builds style
 * options and looks the typeface up by name. The FontFamily- and Font-based constructors go
 * through InitializeGdi, which builds or takes a Font and derives the typeface from it. Both paths
 * finish in InitializeMetrics, so descriptor, cell values and metrics are filled during
 * construction. PdfFontFamily reads per-style metrics through the same descriptor lookup, and
 * PdfFontMetrics holds read-only integer values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.Security;

namespace IronPdf.Extensions
{
    #region fonts

    [System.Diagnostics.DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class PdfFont
    {
        private int _cellAscent;
        private int _cellDescent;
        private int _cellSpace;
        private rtmafz _descriptor;
        private readonly double _size;
        private string _familyName;
        private PdfFontMetrics _metrics;
        private rtmain _glyphTypeface;
        /// <summary>
        /// Plain flag with no logic of its own here; only the IsFlagged property reads or writes
        /// it.
        /// </summary>
        private bool _isFlagged;
        private rtmahu _pdfOptions;
        private string _key;
        private readonly int _style;
        internal int unitsPerEm;
        /// <summary>
        /// Read by Initialize to pick the options overload; only the internal simulations
        /// constructor sets it, so every other constructor leaves it false.
        /// </summary>
        internal bool useSimulations;
        internal int simulations;
        private readonly FontFamily _gdiFamily;
        private Font _gdiFont;

        /// <summary>
        /// useSimulations and simulations must be assigned before Initialize runs, because
        /// Initialize reads them to build the options.
        /// </summary>
        internal PdfFont(string familyName, double emSize, int style, rtmahu pdfOptions, int styleSimulations)
        {
            _familyName = familyName;
            _size = emSize;
            _style = style;
            _pdfOptions = pdfOptions;
            simulations = styleSimulations;
            useSimulations = rtmaky.gyximn(2) != 0;
            Initialize();
        }

        /// <summary>
        /// The convenience constructors chain down with a freshly built default rtmahu, so each
        /// PdfFont gets its own options object.
        /// </summary>
        public PdfFont(string familyName, double emSize) : this(familyName, emSize, rtmaky.gyximn(0), new rtmahu(rtmafp.qujxjr))
        {
        }

        public PdfFont(string familyName, double emSize, int style) : this(familyName, emSize, style, new rtmahu(rtmafp.qujxjr))
        {
        }

        public PdfFont(string familyName, double emSize, int style, rtmahu pdfOptions)
        {
            _familyName = familyName;
            _size = emSize;
            _style = style;
            _pdfOptions = pdfOptions;
            Initialize();
        }

        public PdfFont(FontFamily family, double emSize, int style) : this(family, emSize, style, new rtmahu(rtmafp.qujxjr))
        {
        }

        /// <summary>
        /// Keeping the family in _gdiFamily is what makes InitializeGdi build a new Font from it;
        /// _gdiFont stays null until then.
        /// </summary>
        public PdfFont(FontFamily family, double emSize, int style, rtmahu pdfOptions)
        {
            _familyName = family.Name;
            _gdiFamily = family;
            _size = emSize;
            _style = style;
            _pdfOptions = pdfOptions;
            InitializeGdi();
        }

        public PdfFont(Font font) : this(font, new rtmahu(rtmafp.qujxjr))
        {
        }

        public PdfFont(Font font, rtmahu pdfOptions)
        {
            // Only fonts measured in GraphicsUnit.World are accepted; any other unit throws
            // ArgumentException before any field is set, and font.Size is then copied with no unit
            // conversion.
            if (font.Unit != GraphicsUnit.World)
            {
                throw new ArgumentException(rtmakz.ynaqsc("", 58567));
            }
            _gdiFont = font;
            _familyName = font.Name;
            _size = font.Size;
            _pdfOptions = pdfOptions;
            _style = FontStyleOf(font);
            InitializeGdi();
        }

        /// <summary>
        /// Both initialization paths call this last, after _glyphTypeface has been resolved, so the
        /// descriptor is always fetched for a fully set up font.
        /// </summary>
        private void InitializeMetrics()
        {
            _descriptor = (rtmafz)rtmafk.timckw(this);
            CellSpace = _descriptor.rkbiit;
            CellAscent = ((rtmafu)_descriptor).rkbiio;
            UnitsPerEm = _descriptor.rkbiiz;
            CellDescent = ((rtmafu)_descriptor).rkbiiq;
            // Arguments are positional against the PdfFontMetrics constructor; the stemH,
            // averageWidth and maxWidth slots all receive the same fixed value instead of
            // descriptor data.
            _metrics = new PdfFontMetrics(((rtmafu)_descriptor).rkbiip, _descriptor.rkbiiz, ((rtmafu)_descriptor).rkbiio, ((rtmafu)_descriptor).rkbiiq, ((rtmafu)_descriptor).rkbiis, _descriptor.rkbiit, ((rtmafu)_descriptor).rkbiip, _descriptor.rkbija, _descriptor.rkbiiu, rtmaky.gyximn(0), rtmaky.gyximn(0), rtmaky.gyximn(0), _descriptor.rkbiix, _descriptor.rkbiiy, _descriptor.rkbiiv, _descriptor.rkbiiw);
        }

        private void Initialize()
        {
            // The two-argument options form is used only when simulations were requested through
            // the internal constructor.
            rtmafn options = useSimulations ? new rtmafn(_style, simulations) : new rtmafn(_style);
            // A case-insensitive match against one fixed family name swaps in a different name
            // before the lookup, so FamilyName reports the substituted name afterwards.
            if (StringComparer.OrdinalIgnoreCase.Compare(_familyName, rtmakz.ynaqsc("", 60878)) == 0)
            {
                _familyName = rtmakz.ynaqsc("", 62850);
            }
            _glyphTypeface = rtmain.zkv(_familyName, options);
            InitializeMetrics();
        }

        private void InitializeGdi()
        {
            try
            {
                // Opening call paired with the closing call in the finally block, so the closing
                // call still runs if Font construction or typeface lookup throws.
                rtmaku.murvhl();
                if (_gdiFamily != null)
                {
                    // The style integer is cast straight to FontStyle, so its bits must line up
                    // with the FontStyle flags that FontStyleOf reads.
                    _gdiFont = new Font(_gdiFamily, (float)_size, (FontStyle)_style, (GraphicsUnit)rtmaky.gyximn(0));
                }
                if (_gdiFont != null)
                {
                    // Overwrites the name given by the caller with the name of the font's resolved
                    // family.
                    _familyName = _gdiFont.FontFamily.Name;
                }
                // No constructor that reaches this method sets _glyphTypeface first, so in
                // practice the typeface is always taken from the GDI font.
                if (_glyphTypeface == null)
                {
                    _glyphTypeface = rtmain.rysbcm(_gdiFont);
                }
                InitializeMetrics();
            }
            finally
            {
                rtmaku.murvhn();
            }
        }

        private string DebuggerDisplay
        {
            get
            {
                // Only two slots of the array are filled; any other slot the format string uses
                // stays null.
                object[] args = new object[rtmaky.gyximn(5)];
                args[rtmaky.gyximn(0)] = Name;
                args[rtmaky.gyximn(2)] = Size;
                return string.Format(CultureInfo.InvariantCulture, rtmakz.ynaqsc("", 63060), args);
            }
        }

        internal rtmafz Descriptor
        {
            get { return _descriptor; }
            private set { _descriptor = value; }
        }

        internal string FaceName
        {
            get { return _glyphTypeface.kubosh; }
        }

        internal string FamilyName
        {
            get { return _familyName; }
        }

        internal rtmain GlyphTypeface
        {
            get { return _glyphTypeface; }
        }

        internal bool IsFlagged
        {
            get { return _isFlagged; }
            set { _isFlagged = value; }
        }

        internal string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        /// <summary>
        /// Reports true only when the options value matches one fixed code; while _pdfOptions is
        /// null a fixed fallback is returned.
        /// </summary>
        internal bool Unicode
        {
            get
            {
                if (_pdfOptions != null)
                {
                    return _pdfOptions.giljxm == rtmaky.gyximn(2);
                }
                return rtmaky.gyximn(0) != 0;
            }
        }

        internal int UnitsPerEm
        {
            get { return unitsPerEm; }
            private set { unitsPerEm = value; }
        }

        /// <summary>
        /// Scales the line spacing from font units to the em size, for example CellSpace 2355,
        /// UnitsPerEm 2048 and size 12 give 2355 * 12 / 2048 ≈ 13.80. The product is a double, so a
        /// UnitsPerEm of zero gives Infinity or NaN rather than an exception.
        /// </summary>
        public double GetHeight()
        {
            return CellSpace * _size / UnitsPerEm;
        }

        [Obsolete("Use GetHeight() without parameter.")]
        public double GetHeight(rtmaip graphics)
        {
            throw new InvalidOperationException(rtmakz.ynaqsc("", 60507));
        }

        /// <summary>
        /// Bold, Italic, Strikeout and Underline each test one mask bit of _style, using the same
        /// masks that FontStyleOf sets.
        /// </summary>
        public bool Bold
        {
            get { return (_style & rtmaky.gyximn(2)) == rtmaky.gyximn(2); }
        }

        public int CellAscent
        {
            get { return _cellAscent; }
            internal set { _cellAscent = value; }
        }

        public int CellDescent
        {
            get { return _cellDescent; }
            internal set { _cellDescent = value; }
        }

        public int CellSpace
        {
            get { return _cellSpace; }
            internal set { _cellSpace = value; }
        }

        [Browsable(false)]
        public PdfFontFamily Family
        {
            get { return _glyphTypeface.kubosg; }
        }

        [Browsable(false)]
        public int Height
        {
            // Rounds GetHeight up, so the 13.80 example above becomes 14.
            get { return (int)Math.Ceiling(GetHeight()); }
        }

        public bool Italic
        {
            get { return (_style & rtmaky.gyximn(5)) == rtmaky.gyximn(5); }
        }

        public PdfFontMetrics Metrics
        {
            get { return _metrics; }
        }

        /// <summary>
        /// Read from the typeface's family, not from _familyName, so Name and FamilyName can
        /// differ.
        /// </summary>
        public string Name
        {
            get { return _glyphTypeface.kubosg.Name; }
        }

        /// <summary>
        /// Lazily creates and caches a default options object when none exists; after that first
        /// read, Unicode no longer takes its null branch.
        /// </summary>
        public rtmahu PdfOptions
        {
            get
            {
                rtmahu options = _pdfOptions;
                if (options == null)
                {
                    _pdfOptions = options = new rtmahu();
                }
                return options;
            }
        }

        public double Size
        {
            get { return _size; }
        }

        public bool Strikeout
        {
            get { return (_style & rtmaky.gyximn(6)) == rtmaky.gyximn(6); }
        }

        [Browsable(false)]
        public int Style
        {
            get { return _style; }
        }

        public bool Underline
        {
            get { return (_style & rtmaky.gyximn(1)) == rtmaky.gyximn(1); }
        }

        public FontFamily GdiFamily
        {
            get { return _gdiFamily; }
        }

        internal Font GdiFont
        {
            get { return _gdiFont; }
        }

        /// <summary>
        /// Builds the style bits from a GDI font's flags, so a PdfFont made from a Font reports the
        /// same Bold, Italic, Strikeout and Underline values as that Font.
        /// </summary>
        internal static int FontStyleOf(Font font)
        {
            return (font.Bold ? rtmaky.gyximn(2) : rtmaky.gyximn(0))
                | (font.Italic ? rtmaky.gyximn(5) : rtmaky.gyximn(0))
                | (font.Strikeout ? rtmaky.gyximn(6) : rtmaky.gyximn(0))
                | (font.Underline ? rtmaky.gyximn(1) : rtmaky.gyximn(0));
        }

        /// <summary>
        /// Goes through the Font constructor, so converting a Font whose unit is not World throws
        /// ArgumentException.
        /// </summary>
        public static implicit operator PdfFont(Font font)
        {
            return new PdfFont(font);
        }
    }

    /// <summary>
    /// Thin wrapper over an rtmahn family object; Name and each metric getter work through
    /// FamilyInternal.
    /// </summary>
    internal sealed class PdfFontFamily
    {
        internal rtmahn FamilyInternal;

        private PdfFontFamily(rtmahn family)
        {
            FamilyInternal = family;
        }

        internal PdfFontFamily(string name, bool createPlatformFamily)
        {
            FamilyInternal = rtmahn.ahyayo(name, createPlatformFamily);
        }

        public PdfFontFamily(string name)
        {
            FamilyInternal = rtmahn.ahyayo(name, rtmaky.gyximn(2) != 0);
        }

        internal static PdfFontFamily CreateFromName(string name, bool createPlatformFamily)
        {
            return new PdfFontFamily(name, createPlatformFamily);
        }

        /// <summary>
        /// Asks rtmahm.dppnxx for an existing family by name; on null it creates one and passes it
        /// to the other dppnxx overload, keeping whatever object that returns.
        /// </summary>
        internal static PdfFontFamily GetOrCreateFromName(string name)
        {
            rtmahn family = rtmahm.dppnxx(name);
            if (family == null)
            {
                family = rtmahn.ahyayo(name, rtmaky.gyximn(0) != 0);
                family = rtmahm.dppnxx(family);
            }
            return new PdfFontFamily(family);
        }

        /// <summary>
        /// Each metric getter fetches a new descriptor for this family's Name and the given style;
        /// nothing is cached between calls.
        /// </summary>
        public int GetCellAscent(int style)
        {
            return ((rtmafu)(rtmafz)rtmafk.timckw(this.Name, style)).rkbiio;
        }

        public int GetCellDescent(int style)
        {
            return ((rtmafu)(rtmafz)rtmafk.timckw(this.Name, style)).rkbiiq;
        }

        public int GetEmHeight(int style)
        {
            return ((rtmafz)rtmafk.timckw(this.Name, style)).rkbiiz;
        }

        [Obsolete("Use platform API directly.")]
        public static PdfFontFamily[] GetFamilies(rtmaip graphics)
        {
            throw new InvalidOperationException(rtmakz.ynaqsc("", 59743));
        }

        public int GetLineSpacing(int style)
        {
            return ((rtmafz)rtmafk.timckw(this.Name, style)).rkbiit;
        }

        /// <summary>
        /// Not supported here; every call throws InvalidOperationException.
        /// </summary>
        public bool IsStyleAvailable(int style)
        {
            throw new InvalidOperationException(rtmakz.ynaqsc("", 62160));
        }

        [Obsolete("Use platform API directly.")]
        public static PdfFontFamily[] Families
        {
            get { throw new InvalidOperationException(rtmakz.ynaqsc("", 60125)); }
        }

        public string Name
        {
            get { return FamilyInternal.avmpnp; }
        }

        internal static PdfFontFamily FromGdiFont(Font font)
        {
            return new PdfFontFamily(rtmahn.ahyayo(font.FontFamily));
        }
    }

    /// <summary>
    /// Read-only record of font values, stored exactly as passed with no scaling or checks.
    /// </summary>
    internal sealed class PdfFontMetrics
    {
        private readonly int _ascent;
        private readonly int _averageWidth;
        private readonly int _capHeight;
        private readonly int _descent;
        private readonly int _leading;
        private readonly int _lineSpacing;
        private readonly int _maxWidth;
        private readonly string _name;
        private readonly int _stemH;
        private readonly int _stemV;
        private readonly int _strikethroughPosition;
        private readonly int _strikethroughThickness;
        private readonly int _underlinePosition;
        private readonly int _underlineThickness;
        private readonly int _unitsPerEm;
        private readonly int _xHeight;

        /// <summary>
        /// Stores every argument as given; order matters, because PdfFont.InitializeMetrics fills
        /// the slots by position.
        /// </summary>
        internal PdfFontMetrics(string name, int unitsPerEm, int ascent, int descent, int leading, int lineSpacing, int capHeight, int xHeight, int stemV, int stemH, int averageWidth, int maxWidth, int underlinePosition, int underlineThickness, int strikethroughPosition, int strikethroughThickness)
        {
            _name = name;
            _unitsPerEm = unitsPerEm;
            _ascent = ascent;
            _descent = descent;
            _leading = leading;
            _lineSpacing = lineSpacing;
            _capHeight = capHeight;
            _xHeight = xHeight;
            _stemV = stemV;
            _stemH = stemH;
            _averageWidth = averageWidth;
            _maxWidth = maxWidth;
            _underlinePosition = underlinePosition;
            _underlineThickness = underlineThickness;
            _strikethroughPosition = strikethroughPosition;
            _strikethroughThickness = strikethroughThickness;
        }

        public int Ascent
        {
            get { return _ascent; }
        }

        public int AverageWidth
        {
            get { return _averageWidth; }
        }

        public int CapHeight
        {
            get { return _capHeight; }
        }

        public int Descent
        {
            get { return _descent; }
        }

        public int Leading
        {
            get { return _leading; }
        }

        public int LineSpacing
        {
            get { return _lineSpacing; }
        }

        public int MaxWidth
        {
            get { return _maxWidth; }
        }

        public string Name
        {
            get { return _name; }
        }

        public int StemH
        {
            get { return _stemH; }
        }

        public int StemV
        {
            get { return _stemV; }
        }

        public int StrikethroughPosition
        {
            get { return _strikethroughPosition; }
        }

        public int StrikethroughThickness
        {
            get { return _strikethroughThickness; }
        }

        public int UnderlinePosition
        {
            get { return _underlinePosition; }
        }

        public int UnderlineThickness
        {
            get { return _underlineThickness; }
        }

        public int UnitsPerEm
        {
            get { return _unitsPerEm; }
        }

        public int XHeight
        {
            get { return _xHeight; }
        }
    }

    #endregion
}
