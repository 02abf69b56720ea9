/*
 * Holds a font's metric values and naming data behind public properties. Most setters are
 * protected so derived types fill them in, and a few are private. The key is fixed at
 * construction. The static ComputeKey overloads build key strings from a FontInfo, from a name, or
 * from a name plus bold and italic flags.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds the metrics and naming information of a font.
    /// </summary>
    internal class FontDescriptor
    {
        private int unitsPerEm;
        private int capHeight;
        private int xHeight;
        private string fontFile;
        private int fontType;
        private string fontName;
        private bool isFixedPitch;
        private float italicAngle;
        /// <summary>
        /// Assigned only by the constructor and exposed without a setter, so a descriptor's key
        /// never changes after it is created.
        /// </summary>
        private readonly string key;
        private int ascender;
        private int descender;
        private int leading;
        private int underlinePosition;
        private int underlineThickness;
        private int strikeoutPosition;
        private int strikeoutSize;
        private int stemV;
        private string version;
        private string encodingScheme;
        private int stemH;
        private int xMin;
        private int yMin;
        private int xMax;
        private int yMax;

        /// <summary>
        /// Only derived types can create a descriptor, and the string given here is what Key
        /// returns for the object's whole lifetime.
        /// </summary>
        protected FontDescriptor(string key) => this.key = key;

        /// <summary>
        /// This key is taken as-is from the glyph typeface, so it does not pass through the
        /// lowercasing done by the name-based overloads.
        /// </summary>
        internal static string ComputeKey(FontInfo font) => font.GlyphTypeface.Key;

        /// <summary>
        /// Invariant-culture lowercasing makes names that differ only in case give the same key,
        /// whatever the current culture is. A null name throws on the call.
        /// </summary>
        internal static string ComputeKey(string name) => name.ToLowerInvariant();

        /// <summary>
        /// Casts the style to int and tests two masks from the table. A mask counts as set only
        /// when all of its bits are present. The first result is passed as bold and the second as
        /// italic.
        /// </summary>
        internal static string ComputeKey(string name, FontStyles style) =>
            ComputeKey(name,
                ((int)style & IntTable.Get(1)) == IntTable.Get(1),
                ((int)style & IntTable.Get(2)) == IntTable.Get(2));

        /// <summary>
        /// Built as the lowercased name, then a separator string, then a bold suffix only when
        /// isBold, then an italic suffix only when isItalic. One name therefore yields up to four
        /// keys, and the suffixes always appear in bold-then-italic order.
        /// </summary>
        internal static string ComputeKey(string name, bool isBold, bool isItalic) =>
            name.ToLowerInvariant() + StringTable.Get(428662)
            + (isBold ? StringTable.Get(428656) : string.Empty)
            + (isItalic ? StringTable.Get(428658) : string.Empty);

        public int UnitsPerEm
        {
            get => unitsPerEm;
            protected set => unitsPerEm = value;
        }

        public int CapHeight
        {
            get => capHeight;
            protected set => capHeight = value;
        }

        public int XHeight
        {
            get => xHeight;
            protected set => xHeight = value;
        }

        /// <summary>
        /// FontFile, FontType, IsFixedPitch, Version and EncodingScheme have private setters, so
        /// unlike the protected metric setters, derived types cannot assign them.
        /// </summary>
        public string FontFile
        {
            get => fontFile;
            private set => fontFile = value;
        }

        public int FontType
        {
            get => fontType;
            private set => fontType = value;
        }

        public string FontName
        {
            get => fontName;
            protected set => fontName = value;
        }

        /// <summary>
        /// The base implementation reads no instance state and gives the same answer for every
        /// descriptor. Being virtual, it lets a derived type report a value from its own data.
        /// </summary>
        public virtual bool IsBoldFace => IntTable.Get(0) != 0;

        public bool IsFixedPitch
        {
            get => isFixedPitch;
            private set => isFixedPitch = value;
        }

        /// <summary>
        /// Like IsBoldFace, the base version returns one constant result for all instances unless a
        /// derived type overrides it.
        /// </summary>
        public virtual bool IsItalicFace => IntTable.Get(0) != 0;

        public float ItalicAngle
        {
            get => italicAngle;
            protected set => italicAngle = value;
        }

        public string Key => key;

        public int Ascender
        {
            get => ascender;
            protected set => ascender = value;
        }

        public int Descender
        {
            get => descender;
            protected set => descender = value;
        }

        public int Leading
        {
            get => leading;
            protected set => leading = value;
        }

        public int UnderlinePosition
        {
            get => underlinePosition;
            protected set => underlinePosition = value;
        }

        public int UnderlineThickness
        {
            get => underlineThickness;
            protected set => underlineThickness = value;
        }

        public int StrikeoutPosition
        {
            get => strikeoutPosition;
            protected set => strikeoutPosition = value;
        }

        public int StrikeoutSize
        {
            get => strikeoutSize;
            protected set => strikeoutSize = value;
        }

        public int StemV
        {
            get => stemV;
            protected set => stemV = value;
        }

        public string Version
        {
            get => version;
            private set => version = value;
        }

        public string EncodingScheme
        {
            get => encodingScheme;
            private set => encodingScheme = value;
        }

        public int StemH
        {
            get => stemH;
            protected set => stemH = value;
        }

        /// <summary>
        /// The four bounding-box values are stored independently, and nothing here checks that the
        /// minimum is below the maximum.
        /// </summary>
        public int XMin
        {
            get => xMin;
            protected set => xMin = value;
        }

        public int YMin
        {
            get => yMin;
            protected set => yMin = value;
        }

        public int XMax
        {
            get => xMax;
            protected set => xMax = value;
        }

        public int YMax
        {
            get => yMax;
            protected set => yMax = value;
        }
    }
}
