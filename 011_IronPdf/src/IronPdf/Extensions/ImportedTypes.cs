/*
 * Defines font-description types. PdfFont takes a requested name, a size, a style bitmask, a unit
 * and an optional character set. It passes the name and a style or char-set descriptor to
 * ofotww.awmn, and from then on reports Name and FontFamily from the resolved entry, not from the
 * requested name. Style flags are read from the bitmask by masking, and GetHeight scales
 * LineSpacing by Size over EmHeight, so those metrics must be filled before height is asked for.
 * PdfFontFamily wraps an ofotvv face and looks up per-style data by family name. FontMetrics holds
 * a name and fifteen integers, and PresetValues builds ofotwm values on demand.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed partial class PdfFont
    {
        /// <summary>
        /// Design-unit metrics exposed through CellAscent, CellDescent and LineSpacing; they start
        /// at 0 and change only through the internal setters.
        /// </summary>
        private int _cellAscent;
        private int _cellDescent;
        private int _lineSpacing;
        private ofotum _styleData;
        /// <summary>
        /// Readonly, like _style, so a PdfFont's size and style are fixed once it is constructed; a
        /// different size or style needs a new instance.
        /// </summary>
        private readonly double _size;
        /// <summary>
        /// Keeps the name exactly as requested, since Name and ResolvedName come from
        /// _resolvedEntry and may not match it.
        /// </summary>
        private string _originalName;
        private FontMetrics _metrics;
        /// <summary>
        /// Set by ResolveFont in every constructor; ResolvedName, FontFamily and Name dereference
        /// it without a null check.
        /// </summary>
        private ofotww _resolvedEntry;
        private bool _isMarked;
        /// <summary>
        /// May be null when a constructor is given null; HasUnitKind handles null itself, while the
        /// Unit getter replaces it with a default ofotwd.
        /// </summary>
        private ofotwd _unit;
        private string _alias;
        private readonly int _style;
        /// <summary>
        /// These fields are internal, so other code in the assembly can assign emHeight directly
        /// even though the EmHeight setter is private.
        /// </summary>
        internal int emHeight;
        internal bool hasCharSet;
        internal int charSet;

        /// <summary>
        /// Assigns every field ResolveFont reads (name, style, charSet, hasCharSet) before calling
        /// it; calling ResolveFont earlier would build the descriptor from default values.
        /// </summary>
        internal PdfFont(string name, double size, int style, ofotwd unit, int characterSet)
        {
            _originalName = name;
            _style        = style;
            charSet       = characterSet;
            _size         = size;
            hasCharSet    = ofoxdg.ryfcoj(1) != 0;
            _unit         = unit;
            ResolveFont();
        }

        /// <summary>
        /// Chains to the public four-argument constructor with style ofoxdg.ryfcoj(0) and a new
        /// ofotwd built from ofotuc.nwgytm.
        /// </summary>
        public PdfFont(string name, double size) : this(name, size, ofoxdg.ryfcoj(0), new ofotwd(ofotuc.nwgytm))
        {
        }

        public PdfFont(string name, double size, int style) : this(name, size, style, new ofotwd(ofotuc.nwgytm))
        {
        }

        /// <summary>
        /// Leaves hasCharSet false and charSet 0, so ResolveFont always takes the style-only
        /// descriptor for fonts built through this path or the two shorter overloads.
        /// </summary>
        public PdfFont(string name, double size, int style, ofotwd unit)
        {
            _originalName = name;
            _unit         = unit;
            _size         = size;
            _style        = style;
            ResolveFont();
        }

        private void ResolveFont()
        {
            // Builds the char-set form of the descriptor only when hasCharSet is true, which is
            // set only by the internal five-argument constructor.
            ofotua descriptor = hasCharSet
                ? new ofotua(_style, charSet)
                : new ofotua(_style);
            System.StringComparer.OrdinalIgnoreCase.Compare(_originalName, ofoxdf.ryfcoj(407371));
            // Resolution happens once per instance. nhukix runs after _resolvedEntry is assigned,
            // so it can read the resolved entry.
            _resolvedEntry = ofotww.awmn(_originalName, descriptor);
            nhukix();
        }

        private string DebuggerDisplay
        {
            get
            {
                // The invariant culture keeps the debugger text for Size the same whatever the
                // current culture's decimal separator is.
                return string.Format(CultureInfo.InvariantCulture, ofoxdf.ryfcoj(407387), Name, Size);
            }
        }

        internal ofotum StyleData
        {
            get => _styleData;
            private set => _styleData = value;
        }

        /// <summary>
        /// Reads ahexoq from the resolved entry, while Name reads ahexop.Name. These are two
        /// different members, and either may differ from OriginalFontName.
        /// </summary>
        internal string ResolvedName => _resolvedEntry.ahexoq;

        internal string OriginalFontName => _originalName;

        internal ofotww ResolvedEntry => _resolvedEntry;

        internal bool IsMarked
        {
            get => _isMarked;
            set => _isMarked = value;
        }

        internal string Alias
        {
            get => _alias;
            set => _alias = value;
        }

        /// <summary>
        /// Tests the field directly rather than the Unit property, so asking this question never
        /// creates a default ofotwd.
        /// </summary>
        internal bool HasUnitKind
        {
            get
            {
                int missing;
                if (_unit != null)
                {
                    missing = 0;
                }
                else
                {
                    missing = 1;
                }

                if (missing == 0)
                {
                    // When a unit exists, the answer depends only on whether its hjcvou equals
                    // ofoxdg.ryfcoj(1); a null unit returns the fixed ofoxdg.ryfcoj(0) != 0 value.
                    return _unit.hjcvou == ofoxdg.ryfcoj(1);
                }

                return ofoxdg.ryfcoj(0) != 0;
            }
        }

        internal int EmHeight
        {
            get => emHeight;
            private set => emHeight = value;
        }

        /// <summary>
        /// The arithmetic is done in double because _size is double, so no integer truncation
        /// occurs. For example, LineSpacing 2355, size 12 and EmHeight 2048 give 28260 / 2048 ≈
        /// 13.80. An EmHeight of 0 gives infinity, or NaN if LineSpacing is also 0.
        /// </summary>
        public double GetHeight()
        {
            return LineSpacing * _size / EmHeight;
        }

        /// <summary>
        /// Compares the masked bits with the whole mask, so every bit of the mask must be set.
        /// Italic, Strikeout and Underline follow the same pattern with their own masks.
        /// </summary>
        public bool Bold => (_style & ofoxdg.ryfcoj(1)) == ofoxdg.ryfcoj(1);

        public int CellAscent
        {
            get => _cellAscent;
            internal set => _cellAscent = value;
        }

        public int CellDescent
        {
            get => _cellDescent;
            internal set => _cellDescent = value;
        }

        public int LineSpacing
        {
            get => _lineSpacing;
            internal set => _lineSpacing = value;
        }

        [ofotlr(false)]
        public PdfFontFamily FontFamily => _resolvedEntry.ahexop;

        /// <summary>
        /// Rounds GetHeight up. For example, 13.80 becomes 14, while an exact 12.0 stays 12.
        /// </summary>
        [ofotlr(false)]
        public int Height => (int)System.Math.Ceiling(GetHeight());

        public bool Italic => (_style & ofoxdg.ryfcoj(7)) == ofoxdg.ryfcoj(7);

        public FontMetrics Metrics => _metrics;

        public string Name => _resolvedEntry.ahexop.Name;

        /// <summary>
        /// Lazily replaces a null unit with a default ofotwd and stores it, so the first read
        /// changes _unit and later reads return that same instance.
        /// </summary>
        public ofotwd Unit
        {
            get
            {
                if (_unit == null)
                {
                    _unit = new ofotwd();
                }

                return _unit;
            }
        }

        public double Size => _size;

        public bool Strikeout => (_style & ofoxdg.ryfcoj(2)) == ofoxdg.ryfcoj(2);

        [ofotlr(false)]
        public int Style => _style;

        public bool Underline => (_style & ofoxdg.ryfcoj(8)) == ofoxdg.ryfcoj(8);
    }

    internal sealed class PdfFontFamily
    {
        /// <summary>
        /// The wrapped face. Name and every metric lookup below go through its Name.
        /// </summary>
        internal ofotvv face;

        private PdfFontFamily(ofotvv fontFace)
        {
            face = fontFace;
        }

        /// <summary>
        /// Builds the face from a name with a caller-chosen flag; the public single-argument
        /// constructor fixes the flag to ofoxdg.ryfcoj(1) != 0.
        /// </summary>
        internal PdfFontFamily(string name, bool flag)
        {
            face = ofotvv.rrdwyv(name, flag);
        }

        public PdfFontFamily(string name)
        {
            face = ofotvv.rrdwyv(name, ofoxdg.ryfcoj(1) != 0);
        }

        internal static PdfFontFamily Create(string name, bool flag)
        {
            return new PdfFontFamily(name, flag);
        }

        /// <summary>
        /// Tries ofotvu.ksknsf(name) first. Only when that yields null does it build a face with
        /// flag ofoxdg.ryfcoj(0) != 0 and pass it through the ksknsf overload that takes a face.
        /// The result then goes to the private constructor.
        /// </summary>
        internal static PdfFontFamily FromName(string name)
        {
            ofotvv fontFace = ofotvu.ksknsf(name);
            if (fontFace == null)
            {
                fontFace = ofotvv.rrdwyv(name, ofoxdg.ryfcoj(0) != 0);
                fontFace = ofotvu.ksknsf(fontFace);
            }

            return new PdfFontFamily(fontFace);
        }

        /// <summary>
        /// Each call performs a fresh ofottx.mkaoiw lookup by family name and style, with no
        /// caching. Ascent and descent read through an ofotuh view of the result, while em height
        /// and line spacing need only the ofotum view.
        /// </summary>
        public int GetCellAscent(int style)
        {
            return ((ofotuh)(ofotum)ofottx.mkaoiw(Name, style)).pfktpg;
        }

        public int GetCellDescent(int style)
        {
            return ((ofotuh)(ofotum)ofottx.mkaoiw(Name, style)).pfktpi;
        }

        public int GetEmHeight(int style)
        {
            return ((ofotum)ofottx.mkaoiw(Name, style)).pfktpr;
        }

        public int GetLineSpacing(int style)
        {
            return ((ofotum)ofottx.mkaoiw(Name, style)).pfktpl;
        }

        /// <summary>
        /// Returns the same value for every style; the style argument is not read.
        /// </summary>
        public bool IsStyleAvailable(int style)
        {
            return ofoxdg.ryfcoj(0) != 0;
        }

        /// <summary>
        /// Forwards to the face, so the family name is whatever ofotvv resolved, not necessarily
        /// the string given to a constructor.
        /// </summary>
        public string Name => face.Name;
    }

    /// <summary>
    /// Immutable: all sixteen fields are readonly and set once in the constructor, and the class
    /// exposes them only through getters.
    /// </summary>
    internal sealed class FontMetrics
    {
        private readonly int _value2;
        private readonly int _value10;
        private readonly int _value6;
        private readonly int _value3;
        private readonly int _value4;
        private readonly int _value5;
        private readonly int _value11;
        private readonly string _name;
        private readonly int _value9;
        private readonly int _value8;
        private readonly int _value14;
        private readonly int _value15;
        private readonly int _value12;
        private readonly int _value13;
        private readonly int _value1;
        private readonly int _value7;

        /// <summary>
        /// Arguments are stored by position, so valueN goes to _valueN and comes back as ValueN;
        /// the order of the field declarations has no effect on this mapping. Swapping two
        /// arguments at a call site silently swaps their meaning.
        /// </summary>
        internal FontMetrics(string name, int value1, int value2, int value3, int value4, int value5, int value6, int value7,
            int value8, int value9, int value10, int value11, int value12, int value13, int value14, int value15)
        {
            _name    = name;
            _value1  = value1;
            _value2  = value2;
            _value3  = value3;
            _value4  = value4;
            _value5  = value5;
            _value6  = value6;
            _value7  = value7;
            _value8  = value8;
            _value9  = value9;
            _value10 = value10;
            _value11 = value11;
            _value12 = value12;
            _value13 = value13;
            _value14 = value14;
            _value15 = value15;
        }

        public int Value2 => _value2;

        public int Value10 => _value10;

        public int Value6 => _value6;

        public int Value3 => _value3;

        public int Value4 => _value4;

        public int Value5 => _value5;

        public int Value11 => _value11;

        public string Name => _name;

        public int Value9 => _value9;

        public int Value8 => _value8;

        public int Value14 => _value14;

        public int Value15 => _value15;

        public int Value12 => _value12;

        public int Value13 => _value13;

        public int Value1 => _value1;

        public int Value7 => _value7;
    }

    /// <summary>
    /// Every property here is an expression-bodied getter, so each read constructs a new ofotwm
    /// from an ofoxdg.ryfcoj value instead of returning a cached instance.
    /// </summary>
    internal static class PresetValues
    {
        /// <summary>
        /// Because a new ofotwm is built on every access, two reads of the same preset are separate
        /// constructions.
        /// </summary>
        public static ofotwm Preset001 => new ofotwm(ofoxdg.ryfcoj(0));

        public static ofotwm Preset002 => new ofotwm(ofoxdg.ryfcoj(1));

        public static ofotwm Preset003 => new ofotwm(ofoxdg.ryfcoj(7));

        public static ofotwm Preset004 => new ofotwm(ofoxdg.ryfcoj(18));

        public static ofotwm Preset005 => new ofotwm(ofoxdg.ryfcoj(8));

        public static ofotwm Preset006 => new ofotwm(ofoxdg.ryfcoj(32));

        public static ofotwm Preset007 => new ofotwm(ofoxdg.ryfcoj(30));

        public static ofotwm Preset008 => new ofotwm(ofoxdg.ryfcoj(31));

        public static ofotwm Preset009 => new ofotwm(ofoxdg.ryfcoj(2));

        public static ofotwm Preset010 => new ofotwm(ofoxdg.ryfcoj(29));

        public static ofotwm Preset011 => new ofotwm(ofoxdg.ryfcoj(13));

        public static ofotwm Preset012 => new ofotwm(ofoxdg.ryfcoj(77));

        public static ofotwm Preset013 => new ofotwm(ofoxdg.ryfcoj(78));

        public static ofotwm Preset014 => new ofotwm(ofoxdg.ryfcoj(79));

        public static ofotwm Preset015 => new ofotwm(ofoxdg.ryfcoj(80));

        public static ofotwm Preset016 => new ofotwm(ofoxdg.ryfcoj(46));

        public static ofotwm Preset017 => new ofotwm(ofoxdg.ryfcoj(35));

        public static ofotwm Preset018 => new ofotwm(ofoxdg.ryfcoj(81));

        public static ofotwm Preset019 => new ofotwm(ofoxdg.ryfcoj(71));

        public static ofotwm Preset020 => new ofotwm(ofoxdg.ryfcoj(82));

        public static ofotwm Preset021 => new ofotwm(ofoxdg.ryfcoj(41));

        public static ofotwm Preset022 => new ofotwm(ofoxdg.ryfcoj(83));

        public static ofotwm Preset023 => new ofotwm(ofoxdg.ryfcoj(84));

        public static ofotwm Preset024 => new ofotwm(ofoxdg.ryfcoj(72));

        public static ofotwm Preset025 => new ofotwm(ofoxdg.ryfcoj(85));

        public static ofotwm Preset026 => new ofotwm(ofoxdg.ryfcoj(86));

        public static ofotwm Preset027 => new ofotwm(ofoxdg.ryfcoj(87));

        public static ofotwm Preset028 => new ofotwm(ofoxdg.ryfcoj(88));

        public static ofotwm Preset029 => new ofotwm(ofoxdg.ryfcoj(89));

        public static ofotwm Preset030 => new ofotwm(ofoxdg.ryfcoj(90));

        public static ofotwm Preset031 => new ofotwm(ofoxdg.ryfcoj(91));

        public static ofotwm Preset032 => new ofotwm(ofoxdg.ryfcoj(92));

        public static ofotwm Preset033 => new ofotwm(ofoxdg.ryfcoj(36));

        public static ofotwm Preset034 => new ofotwm(ofoxdg.ryfcoj(76));

        public static ofotwm Preset035 => new ofotwm(ofoxdg.ryfcoj(45));

        public static ofotwm Preset036 => new ofotwm(ofoxdg.ryfcoj(93));

        public static ofotwm Preset037 => new ofotwm(ofoxdg.ryfcoj(94));

        public static ofotwm Preset038 => new ofotwm(ofoxdg.ryfcoj(95));

        public static ofotwm Preset039 => new ofotwm(ofoxdg.ryfcoj(96));

        public static ofotwm Preset040 => new ofotwm(ofoxdg.ryfcoj(44));

        public static ofotwm Preset041 => new ofotwm(ofoxdg.ryfcoj(97));

        public static ofotwm Preset042 => new ofotwm(ofoxdg.ryfcoj(98));

        public static ofotwm Preset043 => new ofotwm(ofoxdg.ryfcoj(12));

        public static ofotwm Preset044 => new ofotwm(ofoxdg.ryfcoj(99));

        public static ofotwm Preset045 => new ofotwm(ofoxdg.ryfcoj(43));

        public static ofotwm Preset046 => new ofotwm(ofoxdg.ryfcoj(49));

        public static ofotwm Preset047 => new ofotwm(ofoxdg.ryfcoj(37));

        public static ofotwm Preset048 => new ofotwm(ofoxdg.ryfcoj(100));

        public static ofotwm Preset049 => new ofotwm(ofoxdg.ryfcoj(101));

        public static ofotwm Preset050 => new ofotwm(ofoxdg.ryfcoj(102));

        public static ofotwm Preset051 => new ofotwm(ofoxdg.ryfcoj(103));

        public static ofotwm Preset052 => new ofotwm(ofoxdg.ryfcoj(104));

        public static ofotwm Preset053 => new ofotwm(ofoxdg.ryfcoj(105));

        public static ofotwm Preset054 => new ofotwm(ofoxdg.ryfcoj(106));

        public static ofotwm Preset055 => new ofotwm(ofoxdg.ryfcoj(107));

        public static ofotwm Preset056 => new ofotwm(ofoxdg.ryfcoj(108));

        public static ofotwm Preset057 => new ofotwm(ofoxdg.ryfcoj(109));

        public static ofotwm Preset058 => new ofotwm(ofoxdg.ryfcoj(110));

        public static ofotwm Preset059 => new ofotwm(ofoxdg.ryfcoj(65));

        public static ofotwm Preset060 => new ofotwm(ofoxdg.ryfcoj(66));

        public static ofotwm Preset061 => new ofotwm(ofoxdg.ryfcoj(50));

        public static ofotwm Preset062 => new ofotwm(ofoxdg.ryfcoj(111));

        public static ofotwm Preset063 => new ofotwm(ofoxdg.ryfcoj(112));

        public static ofotwm Preset064 => new ofotwm(ofoxdg.ryfcoj(113));

        public static ofotwm Preset065 => new ofotwm(ofoxdg.ryfcoj(61));

        public static ofotwm Preset066 => new ofotwm(ofoxdg.ryfcoj(114));

        public static ofotwm Preset067 => new ofotwm(ofoxdg.ryfcoj(115));

        public static ofotwm Preset068 => new ofotwm(ofoxdg.ryfcoj(116));

        public static ofotwm Preset069 => new ofotwm(ofoxdg.ryfcoj(117));

        public static ofotwm Preset070 => new ofotwm(ofoxdg.ryfcoj(118));

        public static ofotwm Preset071 => new ofotwm(ofoxdg.ryfcoj(119));

        public static ofotwm Preset072 => new ofotwm(ofoxdg.ryfcoj(120));

        public static ofotwm Preset073 => new ofotwm(ofoxdg.ryfcoj(121));

        public static ofotwm Preset074 => new ofotwm(ofoxdg.ryfcoj(122));

        public static ofotwm Preset075 => new ofotwm(ofoxdg.ryfcoj(123));

        public static ofotwm Preset076 => new ofotwm(ofoxdg.ryfcoj(124));

        public static ofotwm Preset077 => new ofotwm(ofoxdg.ryfcoj(125));

        public static ofotwm Preset078 => new ofotwm(ofoxdg.ryfcoj(126));

        public static ofotwm Preset079 => new ofotwm(ofoxdg.ryfcoj(127));

        public static ofotwm Preset080 => new ofotwm(ofoxdg.ryfcoj(128));

        public static ofotwm Preset081 => new ofotwm(ofoxdg.ryfcoj(129));

        public static ofotwm Preset082 => new ofotwm(ofoxdg.ryfcoj(130));

        public static ofotwm Preset083 => new ofotwm(ofoxdg.ryfcoj(131));

        public static ofotwm Preset084 => new ofotwm(ofoxdg.ryfcoj(132));

        public static ofotwm Preset085 => new ofotwm(ofoxdg.ryfcoj(133));

        public static ofotwm Preset086 => new ofotwm(ofoxdg.ryfcoj(134));

        public static ofotwm Preset087 => new ofotwm(ofoxdg.ryfcoj(135));

        public static ofotwm Preset088 => new ofotwm(ofoxdg.ryfcoj(136));

        public static ofotwm Preset089 => new ofotwm(ofoxdg.ryfcoj(137));

        public static ofotwm Preset090 => new ofotwm(ofoxdg.ryfcoj(138));

        public static ofotwm Preset091 => new ofotwm(ofoxdg.ryfcoj(56));

        public static ofotwm Preset092 => new ofotwm(ofoxdg.ryfcoj(139));

        public static ofotwm Preset093 => new ofotwm(ofoxdg.ryfcoj(140));

        public static ofotwm Preset094 => new ofotwm(ofoxdg.ryfcoj(141));

        public static ofotwm Preset095 => new ofotwm(ofoxdg.ryfcoj(142));

        public static ofotwm Preset096 => new ofotwm(ofoxdg.ryfcoj(73));

        public static ofotwm Preset097 => new ofotwm(ofoxdg.ryfcoj(143));

        public static ofotwm Preset098 => new ofotwm(ofoxdg.ryfcoj(144));

        public static ofotwm Preset099 => new ofotwm(ofoxdg.ryfcoj(145));

        public static ofotwm Preset100 => new ofotwm(ofoxdg.ryfcoj(146));

        public static ofotwm Preset101 => new ofotwm(ofoxdg.ryfcoj(42));

        public static ofotwm Preset102 => new ofotwm(ofoxdg.ryfcoj(147));

        public static ofotwm Preset103 => new ofotwm(ofoxdg.ryfcoj(148));

        public static ofotwm Preset104 => new ofotwm(ofoxdg.ryfcoj(149));

        public static ofotwm Preset105 => new ofotwm(ofoxdg.ryfcoj(150));

        public static ofotwm Preset106 => new ofotwm(ofoxdg.ryfcoj(151));

        public static ofotwm Preset107 => new ofotwm(ofoxdg.ryfcoj(54));

        public static ofotwm Preset108 => new ofotwm(ofoxdg.ryfcoj(153));

        public static ofotwm Preset109 => new ofotwm(ofoxdg.ryfcoj(68));

        public static ofotwm Preset110 => new ofotwm(ofoxdg.ryfcoj(154));

        public static ofotwm Preset111 => new ofotwm(ofoxdg.ryfcoj(155));

        public static ofotwm Preset112 => new ofotwm(ofoxdg.ryfcoj(156));

        public static ofotwm Preset113 => new ofotwm(ofoxdg.ryfcoj(157));

        public static ofotwm Preset114 => new ofotwm(ofoxdg.ryfcoj(158));

        public static ofotwm Preset115 => new ofotwm(ofoxdg.ryfcoj(159));

        public static ofotwm Preset116 => new ofotwm(ofoxdg.ryfcoj(160));

        public static ofotwm Preset117 => new ofotwm(ofoxdg.ryfcoj(161));

        public static ofotwm Preset118 => new ofotwm(ofoxdg.ryfcoj(162));

        public static ofotwm Preset119 => new ofotwm(ofoxdg.ryfcoj(163));

        /// <summary>
        /// Preset numbers follow declaration order, not the argument passed to ofoxdg.ryfcoj. For
        /// example, Preset119 passes 163 and Preset120 passes 332, so a preset's argument cannot be
        /// inferred from its neighbours.
        /// </summary>
        public static ofotwm Preset120 => new ofotwm(ofoxdg.ryfcoj(332));

        public static ofotwm Preset121 => new ofotwm(ofoxdg.ryfcoj(70));

        public static ofotwm Preset122 => new ofotwm(ofoxdg.ryfcoj(407));

        public static ofotwm Preset123 => new ofotwm(ofoxdg.ryfcoj(169));

        public static ofotwm Preset124 => new ofotwm(ofoxdg.ryfcoj(67));

        public static ofotwm Preset125 => new ofotwm(ofoxdg.ryfcoj(410));

        public static ofotwm Preset126 => new ofotwm(ofoxdg.ryfcoj(69));

        public static ofotwm Preset127 => new ofotwm(ofoxdg.ryfcoj(412));

        public static ofotwm Preset128 => new ofotwm(ofoxdg.ryfcoj(265));

        public static ofotwm Preset129 => new ofotwm(ofoxdg.ryfcoj(64));

        public static ofotwm Preset130 => new ofotwm(ofoxdg.ryfcoj(415));

        public static ofotwm Preset131 => new ofotwm(ofoxdg.ryfcoj(417));

        public static ofotwm Preset132 => new ofotwm(ofoxdg.ryfcoj(419));

        public static ofotwm Preset133 => new ofotwm(ofoxdg.ryfcoj(421));

        public static ofotwm Preset134 => new ofotwm(ofoxdg.ryfcoj(422));

        public static ofotwm Preset135 => new ofotwm(ofoxdg.ryfcoj(9));

        public static ofotwm Preset136 => new ofotwm(ofoxdg.ryfcoj(424));

        public static ofotwm Preset137 => new ofotwm(ofoxdg.ryfcoj(425));

        public static ofotwm Preset138 => new ofotwm(ofoxdg.ryfcoj(426));

        public static ofotwm Preset139 => new ofotwm(ofoxdg.ryfcoj(172));

        public static ofotwm Preset140 => new ofotwm(ofoxdg.ryfcoj(249));

        /// <summary>
        /// The last preset. Any new preset must be added as another getter of the same shape to
        /// keep the construct-on-read behaviour.
        /// </summary>
        public static ofotwm Preset141 => new ofotwm(ofoxdg.ryfcoj(430));
    }
}
