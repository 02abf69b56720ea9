/*
 * Holds the metrics of one font face behind read-only public properties. Derived classes fill most
 * of them through protected setters, and the protected constructor can only be reached from a
 * derived class. The static ComputeKey overloads either read a key carried by a dttmiu or build
 * one from a name and style flags, lowercasing the name so the key does not depend on letter case
 * or culture.
 */
namespace IronPdf.Extensions
{
    internal class FontDescriptor
    {
        /// <summary>
        /// Fixed at construction and exposed through Key; no member changes it afterwards.
        /// </summary>
        private readonly string key;

        private string fontFace;

        private string fontName;

        private float italicAngle;

        private int ascender;

        private int descender;

        private int leading;

        private int weight;

        private bool isFixedPitch;

        private int underlinePosition;

        private int underlineThickness;

        private int strikeoutPosition;

        private int strikeoutSize;

        private string version;

        private string encodingScheme;

        private int unitsPerEm;

        private int capHeight;

        private int xHeight;

        private int stemV;

        private int stemH;

        private int averageWidth;

        private int maxWidth;

        private int firstChar;

        private int lastChar;

        protected FontDescriptor(string key)
        {
            this.key = key;
        }

        public string Key
        {
            get
            {
                return key;
            }
        }

        public string FontFace
        {
            get
            {
                return fontFace;
            }
            protected set
            {
                fontFace = value;
            }
        }

        /// <summary>
        /// FontName, IsFixedPitch, Version, EncodingScheme and MaxWidth have private setters, so
        /// derived classes cannot assign them, unlike the other metrics.
        /// </summary>
        public string FontName
        {
            get
            {
                return fontName;
            }
            private set
            {
                fontName = value;
            }
        }

        /// <summary>
        /// The base reports false without looking at Weight; only a derived override can mark a
        /// bold face.
        /// </summary>
        public virtual bool IsBoldFace
        {
            get
            {
                return false;
            }
        }

        public float ItalicAngle
        {
            get
            {
                return italicAngle;
            }
            protected set
            {
                italicAngle = value;
            }
        }

        /// <summary>
        /// Likewise false here regardless of ItalicAngle; only an override can report italic.
        /// </summary>
        public virtual bool IsItalicFace
        {
            get
            {
                return false;
            }
        }

        public int Ascender
        {
            get
            {
                return ascender;
            }
            protected set
            {
                ascender = value;
            }
        }

        public int Descender
        {
            get
            {
                return descender;
            }
            protected set
            {
                descender = value;
            }
        }

        public int Leading
        {
            get
            {
                return leading;
            }
            protected set
            {
                leading = value;
            }
        }

        public int Weight
        {
            get
            {
                return weight;
            }
            protected set
            {
                weight = value;
            }
        }

        public bool IsFixedPitch
        {
            get
            {
                return isFixedPitch;
            }
            private set
            {
                isFixedPitch = value;
            }
        }

        public int UnderlinePosition
        {
            get
            {
                return underlinePosition;
            }
            protected set
            {
                underlinePosition = value;
            }
        }

        public int UnderlineThickness
        {
            get
            {
                return underlineThickness;
            }
            protected set
            {
                underlineThickness = value;
            }
        }

        public int StrikeoutPosition
        {
            get
            {
                return strikeoutPosition;
            }
            protected set
            {
                strikeoutPosition = value;
            }
        }

        public int StrikeoutSize
        {
            get
            {
                return strikeoutSize;
            }
            protected set
            {
                strikeoutSize = value;
            }
        }

        public string Version
        {
            get
            {
                return version;
            }
            private set
            {
                version = value;
            }
        }

        public string EncodingScheme
        {
            get
            {
                return encodingScheme;
            }
            private set
            {
                encodingScheme = value;
            }
        }

        public int UnitsPerEm
        {
            get
            {
                return unitsPerEm;
            }
            protected set
            {
                unitsPerEm = value;
            }
        }

        public int CapHeight
        {
            get
            {
                return capHeight;
            }
            protected set
            {
                capHeight = value;
            }
        }

        public int XHeight
        {
            get
            {
                return xHeight;
            }
            protected set
            {
                xHeight = value;
            }
        }

        public int StemV
        {
            get
            {
                return stemV;
            }
            protected set
            {
                stemV = value;
            }
        }

        public int StemH
        {
            get
            {
                return stemH;
            }
            protected set
            {
                stemH = value;
            }
        }

        public int AverageWidth
        {
            get
            {
                return averageWidth;
            }
            protected set
            {
                averageWidth = value;
            }
        }

        public int MaxWidth
        {
            get
            {
                return maxWidth;
            }
            private set
            {
                maxWidth = value;
            }
        }

        public int FirstChar
        {
            get
            {
                return firstChar;
            }
            protected set
            {
                firstChar = value;
            }
        }

        public int LastChar
        {
            get
            {
                return lastChar;
            }
            protected set
            {
                lastChar = value;
            }
        }

        /// <summary>
        /// Takes the key already carried by the font's iyrcds rather than building one.
        /// </summary>
        internal static string ComputeKey(dttmiu font)
        {
            return font.iyrcds.edsjht;
        }

        /// <summary>
        /// Bit 0 of style means bold and bit 1 means italic; other bits are ignored. Style 3 gives
        /// bold and italic, style 2 italic only.
        /// </summary>
        internal static string ComputeKey(string name, int style)
        {
            return ComputeKey(name, (style & 1) == 1, (style & 2) == 2);
        }

        /// <summary>
        /// Lowercases with the invariant culture, so 'Arial' and 'ARIAL' share a key on any
        /// machine, then appends one string chosen by the bold flag and one chosen by the italic
        /// flag. A null name throws NullReferenceException.
        /// </summary>
        internal static string ComputeKey(string name, bool bold, bool italic)
        {
            return name.ToLowerInvariant() + "" +
                (bold ? "" : "") +
                (italic ? "" : "");
        }

        /// <summary>
        /// Uses the name alone, lowercased the same way, with no style strings appended.
        /// </summary>
        internal static string ComputeKey(string name)
        {
            return name.ToLowerInvariant();
        }
    }
}
