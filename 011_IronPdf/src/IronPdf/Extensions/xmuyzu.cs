/*
 * Holds the font settings used to lay out text: a font name, Font or FontFamily, a size, style
 * flags and an alignment. The constructors resolve these into a FontResource and metrics.
 * Name-based constructors run InitializeFromName, which picks load options and may swap one name
 * for another before asking FontResource for a resource. Font-based constructors run
 * InitializeFromFont, which does its work while holding FontLock. Both paths end in UpdateMetrics,
 * and height queries then combine LineHeight, EmHeight and size. Typeface wraps a FontFace and
 * reads per-style measurements from FontDescriptorCache; TextMetrics is an immutable set of
 * integers plus a name.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed partial class TextParameters
    {
        private int paddingLeft;
        private int paddingTop;
        private int lineHeight;
        private FontDescriptor fontDescriptor;
        private readonly Double size;
        private String fontName;
        private TextMetrics metrics;
        private FontResource fontResource;
        private Boolean isUsed;
        private TextAlignment alignment;
        private String key;
        private readonly TextStyle style;
        /// <summary>
        /// Divisor in GetHeight, so its value directly scales every height this object reports.
        /// </summary>
        internal Int32 emHeight;
        /// <summary>
        /// Only the internal constructor assigns this; every other constructor leaves it false, so
        /// InitializeFromName builds load options without a font source.
        /// </summary>
        internal Boolean useFontSource;
        internal FontSource fontSource;
        private readonly FontFamily fontFamily;
        private Font font;

        #region Constructors

        /// <summary>
        /// Used when a caller has a FontSource; it is the only constructor that stores fontSource
        /// and sets useFontSource.
        /// </summary>
        internal TextParameters(String fontName, Double size, TextStyle style, TextAlignment alignment, FontSource fontSource)
        {
            this.fontName = fontName;
            // The flag comes from a table constant rather than from whether fontSource is null, so
            // passing a source does not by itself decide if it is used.
            this.useFontSource = IntTable.Get(1) != 0;
            this.size = size;
            this.style = style;
            this.fontSource = fontSource;
            this.alignment = alignment;
            this.InitializeFromName();
        }
        /// <summary>
        /// Chains to the four-argument public constructor, not the internal one, so no font source
        /// is involved; style comes from a table constant and alignment is the default kind.
        /// </summary>
        public TextParameters(String fontName, Double size)
            : this(fontName, size, (TextStyle)IntTable.Get(0), new TextAlignment(AlignmentKind.Default))
        {
        }
        public TextParameters(String fontName, Double size, TextStyle style)
            : this(fontName, size, style, new TextAlignment(AlignmentKind.Default))
        {
        }
        public TextParameters(String fontName, Double size, TextStyle style, TextAlignment alignment)
        {
            this.fontName = fontName;
            this.size = size;
            this.style = style;
            this.alignment = alignment;
            this.InitializeFromName();
        }

        #endregion

        /// <summary>
        /// Fields must already be set by the constructor, because both the load options and the
        /// name substitution read style, fontSource and fontName.
        /// </summary>
        private void InitializeFromName()
        {
            FontLoadOptions loadOptions = this.useFontSource
                ? new FontLoadOptions(this.style, this.fontSource)
                : new FontLoadOptions(this.style);
            // The case-insensitive ordinal comparison means any casing of the matched name
            // triggers the substitution. A null fontName compares as less than any string and is
            // left unchanged.
            Int32 comparison = StringComparer.OrdinalIgnoreCase.Compare(this.fontName, StringTable.Get("", 61089));
            if (comparison == 0)
            {
                this.fontName = StringTable.Get("", 57653);
            }
            // Resolves the resource from the possibly substituted name, so ResourceName, Typeface
            // and Name all reflect the replacement rather than the caller's original string.
            this.fontResource = FontResource.FromName(this.fontName, loadOptions);
            this.UpdateMetrics();
        }

        /// <summary>
        /// Fills two slots of a table-sized argument array with Name and Size. It formats with the
        /// invariant culture so the debugger view does not change with the thread's locale.
        /// </summary>
        private String DebuggerDisplay
        {
            get
            {
                Object[] args = new Object[IntTable.Get(3)];
                args[IntTable.Get(0)] = Name;
                args[IntTable.Get(1)] = this.Size;
                return String.Format(CultureInfo.InvariantCulture, StringTable.Get("", 62827), args);
            }
        }

        internal FontDescriptor FontDescriptor
        {
            get
            {
                return this.fontDescriptor;
            }
            private set
            {
                this.fontDescriptor = value;
            }
        }
        internal String ResourceName
        {
            get
            {
                return this.fontResource.ResourceName;
            }
        }

        internal String FontName
        {
            get
            {
                return this.fontName;
            }
        }

        internal FontResource FontResource
        {
            get
            {
                return this.fontResource;
            }
        }

        internal Boolean IsUsed
        {
            get
            {
                return this.isUsed;
            }
            set
            {
                this.isUsed = value;
            }
        }

        internal String Key
        {
            get
            {
                return this.key;
            }
            set
            {
                this.key = value;
            }
        }

        /// <summary>
        /// With no alignment object this returns a fixed answer from the table; otherwise it
        /// compares the mode's integer value with a table constant. Unlike Alignment, it does not
        /// create a default alignment.
        /// </summary>
        internal Boolean HasAlignmentMode
        {
            get
            {
                return this.alignment == null
                    ? IntTable.Get(0) != 0
                    : (Int32)this.alignment.Mode == IntTable.Get(1);
            }
        }

        internal Int32 EmHeight
        {
            get
            {
                return this.emHeight;
            }
            private set
            {
                this.emHeight = value;
            }
        }

        /// <summary>
        /// Calculate the height
        /// </summary>
        public Double GetHeight()
        {
            // LineHeight times size is computed as a double before dividing, so nothing is
            // truncated. Example: LineHeight 2355, size 12 and EmHeight 2048 give 28260 / 2048 ≈
            // 13.80. An EmHeight of zero produces infinity or NaN rather than an exception.
            return this.LineHeight * this.size / this.EmHeight;
        }

        [Obsolete("Use GetHeight() without parameter.")]
        public Double GetHeight(GraphicsContext format)
        {
            // Always throws, so callers must move to the parameterless overload.
            throw new InvalidOperationException(StringTable.Get("", 58093));
        }

        public Boolean IsBold
        {
            get
            {
                // Tests that every bit of the mask is set, not just any. IsItalic, IsStrikeout and
                // IsUnderline follow the same pattern with the masks that GetStyle uses, so a
                // style built by GetStyle reads back consistently.
                return ((Int32)this.style & IntTable.Get(1)) == IntTable.Get(1);
            }
        }

        /// <summary>Gets the left inner padding in pixels.</summary>
        public Int32 PaddingLeft
        {
            get
            {
                return this.paddingLeft;
            }
            internal set
            {
                this.paddingLeft = value;
            }
        }

        /// <summary>Gets the top inner padding in pixels.</summary>
        public Int32 PaddingTop
        {
            get
            {
                return this.paddingTop;
            }
            internal set
            {
                this.paddingTop = value;
            }
        }

        /// <summary>Gets the height of a line in pixels.</summary>
        public Int32 LineHeight
        {
            get
            {
                return this.lineHeight;
            }
            internal set
            {
                this.lineHeight = value;
            }
        }

        /// <summary>Returns the current typeface.</summary>
        [Browsable(false)]
        public Typeface Typeface
        {
            get
            {
                return this.fontResource.Typeface;
            }
        }

        /// <summary>Returns the calculated height.</summary>
        [Browsable(false)]
        public Int32 Height
        {
            get
            {
                // Rounds up, so with the 13.80 example above Height is 14; partial pixels always
                // count as a full line pixel.
                return (Int32)Math.Ceiling(this.GetHeight());
            }
        }

        public Boolean IsItalic
        {
            get
            {
                return ((Int32)this.style & IntTable.Get(3)) == IntTable.Get(3);
            }
        }

        /// <summary>Returns the TextMetrics for this parameter set.</summary>
        public TextMetrics Metrics
        {
            get
            {
                return this.metrics;
            }
        }

        /// <summary>Returns the name of the typeface.</summary>
        public String Name
        {
            get
            {
                return this.fontResource.Typeface.Name;
            }
        }

        /// <summary>Returns an TextAlignment describing the alignment of this text.</summary>
        public TextAlignment Alignment
        {
            get
            {
                // Lazily stores a default alignment on first read, so after this getter runs the
                // field is never null and HasAlignmentMode switches to its mode comparison.
                return this.alignment ?? (this.alignment = new TextAlignment());
            }
        }

        /// <summary>Returns the size described by this TextParameters object.</summary>
        public Double Size
        {
            get
            {
                return this.size;
            }
        }

        public Boolean IsStrikeout
        {
            get
            {
                return ((Int32)this.style & IntTable.Get(5)) == IntTable.Get(5);
            }
        }

        /// <summary>Returns the style of this text.</summary>
        [Browsable(false)]
        public TextStyle Style
        {
            get
            {
                return this.style;
            }
        }

        public Boolean IsUnderline
        {
            get
            {
                return ((Int32)this.style & IntTable.Get(14)) == IntTable.Get(14);
            }
        }

        #region Constructors

        public TextParameters(FontFamily font, Double size, TextStyle style)
            : this(font, size, style, new TextAlignment(AlignmentKind.Default))
        {
        }

        public TextParameters(FontFamily font, Double size, TextStyle style, TextAlignment alignment)
        {
            // The name taken here is provisional; InitializeFromFont overwrites it with the family
            // name of the Font it builds.
            this.fontName = font.Name;
            this.fontFamily = font;
            this.size = size;
            this.style = style;
            this.alignment = alignment;
            this.InitializeFromFont();
        }

        public TextParameters(Font font)
            : this(font, new TextAlignment(AlignmentKind.Default))
        {
        }

        /// <summary>
        /// Accepts only fonts measured in GraphicsUnit.World and rejects any other unit with an
        /// ArgumentException, so size is read as-is from font.Size without unit conversion.
        /// </summary>
        public TextParameters(Font font, TextAlignment alignment)
        {
            if (font.Unit != GraphicsUnit.World)
            {
                throw new ArgumentException(StringTable.Get("", 62503));
            }
            this.font = font;
            this.fontName = font.Name;
            this.size = font.Size;
            // The style is rebuilt from the Font's Boolean properties rather than cast from
            // font.Style, so only the four flags GetStyle knows are kept.
            this.style = GetStyle(font);
            this.alignment = alignment;
            this.InitializeFromFont();
        }

        /// <summary>
        /// The whole body runs inside FontLock, and the finally block releases the lock even when
        /// Font creation or resource lookup throws.
        /// </summary>
        private void InitializeFromFont()
        {
            try
            {
                FontLock.Enter();
                if (this.fontFamily != null)
                {
                    // Only the FontFamily constructors reach this branch. The size is narrowed to
                    // Single, and the style cast keeps the numeric flag bits, which are then read
                    // as FontStyle bits.
                    this.font = new Font(this.fontFamily, (Single)this.size, (FontStyle)this.style, (GraphicsUnit)IntTable.Get(0));
                }
                if (this.font != null)
                {
                    // Normalises fontName to the family name, so a Font passed in and one built
                    // from a FontFamily report names the same way.
                    this.fontName = this.font.FontFamily.Name;
                }
                // Keeps an existing resource if one is already set. From the constructors the
                // field is still null, so a resource is always created from the Font.
                this.fontResource = this.fontResource ?? FontResource.FromFont(this.font);
                this.UpdateMetrics();
            }
            finally
            {
                FontLock.Exit();
            }
        }

        #endregion

        /// <summary>
        /// ORs one mask per true property and uses the table's zero slot for false ones. For
        /// example, a bold, underlined font yields the bold mask OR the underline mask.
        /// </summary>
        internal static TextStyle GetStyle(Font font)
        {
            return (TextStyle)((font.Bold
                                ? IntTable.Get(1)
                                : IntTable.Get(0))
                             | (font.Italic
                                  ? IntTable.Get(3)
                                  : IntTable.Get(0))
                             | (font.Strikeout
                                  ? IntTable.Get(5)
                                  : IntTable.Get(0))
                             | (font.Underline
                                  ? IntTable.Get(14)
                                  : IntTable.Get(0)));
        }

        public FontFamily FontFamily
        {
            get
            {
                return this.fontFamily;
            }
        }

        internal Font Font
        {
            get
            {
                return this.font;
            }
        }

        /// <summary>
        /// Any Font converts implicitly, so a Font with a unit other than World throws the
        /// ArgumentException at the point of conversion.
        /// </summary>
        public static implicit operator TextParameters(Font font)
        {
            return new TextParameters(font);
        }
    }

    /// <summary>
    /// Thin wrapper around a FontFace; every measurement query looks up a FontDescriptor by Name
    /// and style on each call instead of caching it on the instance.
    /// </summary>
    internal sealed class Typeface
    {
        internal FontFace face;

        private Typeface(FontFace face)
        {
            this.face = face;
        }

        internal Typeface(String name, Boolean flag)
        {
            this.face = FontFace.Create(name, flag);
        }

        public Typeface(String name)
        {
            this.face = FontFace.Create(name, IntTable.Get(1) != 0);
        }

        internal static Typeface FromName(String name, Boolean flag)
        {
            return new Typeface(name);
        }

        /// <summary>
        /// Consults FontFaceCache first. On a miss it creates a face and keeps the instance
        /// returned by Add rather than the one just created, so callers share whatever the cache
        /// holds.
        /// </summary>
        internal static Typeface GetOrAdd(String family)
        {
            FontFace fontFace = FontFaceCache.Find(family);

            if (fontFace == null)
            {
                fontFace = FontFace.Create(family, IntTable.Get(0) != 0);
                fontFace = FontFaceCache.Add(fontFace);
            }

            return new Typeface(fontFace);
        }

        public Int32 GetCellAscent(TextStyle style)
        {
            // Each call performs a fresh cache lookup and casts the result to FontDescriptor.
            // GetCellDescent, GetEmHeight and GetLineSpacing differ only in which field they read.
            return ((FontDescriptor)FontDescriptorCache.Get(this.Name, style)).CellAscent;
        }

        public Int32 GetCellDescent(TextStyle style)
        {
            return ((FontDescriptor)FontDescriptorCache.Get(this.Name, style)).CellDescent;
        }

        public Int32 GetEmHeight(TextStyle style)
        {
            return ((FontDescriptor)FontDescriptorCache.Get(this.Name, style)).EmHeight;
        }

        [Obsolete("Use platform API directly.")]
        public static Typeface[] GetFamilies(GraphicsContext families)
        {
            throw new InvalidOperationException(StringTable.Get("", 57993));
        }

        public Int32 GetLineSpacing(TextStyle style)
        {
            return ((FontDescriptor)FontDescriptorCache.Get(this.Name, style)).LineSpacing;
        }

        public Boolean IsStyleAvailable(TextStyle style)
        {
            throw new InvalidOperationException(StringTable.Get("", 61116));
        }

        [Obsolete("Use platform API directly.")]
        public static Typeface[] Families
        {
            get
            {
                throw new InvalidOperationException(StringTable.Get("", 62113));
            }
        }

        public String Name
        {
            get
            {
                return this.face.Name;
            }
        }

        /// <summary>
        /// Builds the face from the Font's FontFamily, so the Font's size and style do not affect
        /// the resulting typeface.
        /// </summary>
        internal static Typeface FromFont(Font font)
        {
            return new Typeface(FontFace.FromFamily(font.FontFamily));
        }
    }

    /// <summary>
    /// Immutable: every field is readonly and set once in the constructor, with read-only
    /// properties exposing them.
    /// </summary>
    internal sealed class TextMetrics
    {
        private readonly int metric1;
        private readonly int metric2;
        private readonly int metric3;
        private readonly int metric4;
        private readonly int metric5;
        private readonly int metric6;
        private readonly int metric7;
        private readonly string name;
        private readonly int metric8;
        private readonly int metric9;
        private readonly int metric10;
        private readonly int metric11;
        private readonly int metric12;
        private readonly int metric13;
        private readonly int metric14;
        private readonly int metric15;

        #region Properties

        public Int32 Metric1
        {
            get
            {
                return this.metric1;
            }
        }

        public Int32 Metric2
        {
            get
            {
                return this.metric2;
            }
        }

        public Int32 Metric3
        {
            get
            {
                return this.metric3;
            }
        }

        public Int32 Metric4
        {
            get
            {
                return this.metric4;
            }
        }

        public Int32 Metric5
        {
            get
            {
                return this.metric5;
            }
        }

        public Int32 Metric6
        {
            get
            {
                return this.metric6;
            }
        }

        public Int32 Metric7
        {
            get
            {
                return this.metric7;
            }
        }

        public String Name
        {
            get
            {
                return this.name;
            }
        }

        public Int32 Metric8
        {
            get
            {
                return this.metric8;
            }
        }

        public Int32 Metric9
        {
            get
            {
                return this.metric9;
            }
        }

        public Int32 Metric10
        {
            get
            {
                return this.metric10;
            }
        }

        public Int32 Metric11
        {
            get
            {
                return this.metric11;
            }
        }

        public Int32 Metric12
        {
            get
            {
                return this.metric12;
            }
        }

        public Int32 Metric13
        {
            get
            {
                return this.metric13;
            }
        }

        public Int32 Metric14
        {
            get
            {
                return this.metric14;
            }
        }

        public Int32 Metric15
        {
            get
            {
                return this.metric15;
            }
        }

        #endregion

        /// <summary>
        /// The parameter order does not follow the field numbering: after name come metric14,
        /// metric1, metric4, metric5, metric6, metric3, metric15, metric9, metric8, metric2,
        /// metric7, metric12, metric13, metric10 and metric11. Callers passing arguments by
        /// position must follow this order exactly, or values land in the wrong properties.
        /// </summary>
        internal TextMetrics(
            String name,
            Int32 metric14, Int32 metric1, Int32 metric4, Int32 metric5,
            Int32 metric6, Int32 metric3, Int32 metric15, Int32 metric9,
            Int32 metric8, Int32 metric2, Int32 metric7, Int32 metric12,
            Int32 metric13, Int32 metric10, Int32 metric11)
        {
            this.name = name;
            this.metric1 = metric1;
            this.metric2 = metric2;
            this.metric3 = metric3;
            this.metric4 = metric4;
            this.metric5 = metric5;
            this.metric6 = metric6;
            this.metric7 = metric7;
            this.metric8 = metric8;
            this.metric9 = metric9;
            this.metric10 = metric10;
            this.metric11 = metric11;
            this.metric12 = metric12;
            this.metric13 = metric13;
            this.metric14 = metric14;
            this.metric15 = metric15;
        }
    }
}
