/*
 * Holds metric and naming data for one font file whose path is fixed when the object is built.
 * Metric setters are protected, so derived types fill them in; family name, weight, fixed pitch,
 * PostScript name and style name have private setters. The static BuildKey overloads turn a font
 * name and style into a cache-key string. The flag-based overload reduces the style value to two
 * booleans and forwards to the boolean overload, so both produce the same key for the same style.
 */
using System;

namespace IronPdf.Extensions
{
    internal class FontFileInfo
    {
        /// <summary>
        /// Backing fields for the properties below; each starts at its default (zero, null or
        /// false) until a setter assigns it.
        /// </summary>
        private int ascent;
        private int descent;
        private int lineGap;
        private string familyName;
        private int weight;
        private string fullName;
        private bool isFixedPitch;
        private float italicAngle;
        private readonly string path;
        private int capHeight;
        private int xHeight;
        private int stemV;
        private int boundingBoxLeft;
        private int boundingBoxBottom;
        private int boundingBoxRight;
        private int boundingBoxTop;
        private int unitsPerEm;
        private string postScriptName;
        private string styleName;
        private int underlinePosition;
        private int underlineThickness;
        private int strikeoutPosition;
        private int strikeoutSize;
        private int defaultWidth;

        /// <summary>
        /// Protected, so only derived types can create an instance; the path is readonly and cannot
        /// change afterwards.
        /// </summary>
        protected FontFileInfo(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Unlike the name-based overloads, this one reads the key from two members of the font
        /// argument and does not lowercase it; a null font throws NullReferenceException.
        /// </summary>
        internal static string BuildKey(ubepae font)
        {
            return font.amftkd.xgmpeo;
        }

        /// <summary>
        /// ToLowerInvariant makes the key independent of the current culture; a null name throws.
        /// </summary>
        internal static string BuildKey(string name)
        {
            return name.ToLowerInvariant();
        }

        internal static string BuildKey(string name, ubeoyu options)
        {
            // Each flag is true only when every bit of its mask, taken from ubepde.sqfaer, is set
            // in options, so mixed or partial bits count as not set.
            return BuildKey(name, ((int)options & ubepde.sqfaer(1)) == ubepde.sqfaer(1), ((int)options & ubepde.sqfaer(2)) == ubepde.sqfaer(2));
        }

        internal static string BuildKey(string name, bool bold, bool italic)
        {
            // The key is the lowercased name, a fixed separator, then a bold suffix and an italic
            // suffix; each suffix becomes an empty string when its flag is false, so a plain style
            // gives just name plus separator.
            return string.Concat(name.ToLowerInvariant(), ubepdf.movqyv("", 60532), bold ? ubepdf.movqyv("", 60790) : string.Empty, italic ? ubepdf.movqyv("", 57941) : string.Empty);
        }

        public int Ascent
        {
            get { return ascent; }
            protected set { ascent = value; }
        }

        public int Descent
        {
            get { return descent; }
            protected set { descent = value; }
        }

        public int LineGap
        {
            get { return lineGap; }
            protected set { lineGap = value; }
        }

        public string FamilyName
        {
            get { return familyName; }
            private set { familyName = value; }
        }

        public int Weight
        {
            get { return weight; }
            private set { weight = value; }
        }

        public string FullName
        {
            get { return fullName; }
            protected set { fullName = value; }
        }

        /// <summary>
        /// The base answer comes from comparing ubepde.sqfaer(0) with zero, not from any field;
        /// derived types override it to report their own value.
        /// </summary>
        public virtual bool IsSymbolFont
        {
            get { return ubepde.sqfaer(0) != 0; }
        }

        public bool IsFixedPitch
        {
            get { return isFixedPitch; }
            private set { isFixedPitch = value; }
        }

        /// <summary>
        /// Like IsSymbolFont, the base value does not depend on the font's data and is meant to be
        /// overridden.
        /// </summary>
        public virtual bool IsCidFont
        {
            get { return ubepde.sqfaer(0) != 0; }
        }

        public float ItalicAngle
        {
            get { return italicAngle; }
            protected set { italicAngle = value; }
        }

        /// <summary>
        /// Read-only; only the constructor assigns it.
        /// </summary>
        public string Path
        {
            get { return path; }
        }

        public int CapHeight
        {
            get { return capHeight; }
            protected set { capHeight = value; }
        }

        public int XHeight
        {
            get { return xHeight; }
            protected set { xHeight = value; }
        }

        public int StemV
        {
            get { return stemV; }
            protected set { stemV = value; }
        }

        /// <summary>
        /// The bounding box is stored as four separate edges, each with its own protected setter,
        /// so a derived type must set all four.
        /// </summary>
        public int BoundingBoxLeft
        {
            get { return boundingBoxLeft; }
            protected set { boundingBoxLeft = value; }
        }

        public int BoundingBoxBottom
        {
            get { return boundingBoxBottom; }
            protected set { boundingBoxBottom = value; }
        }

        public int BoundingBoxRight
        {
            get { return boundingBoxRight; }
            protected set { boundingBoxRight = value; }
        }

        public int BoundingBoxTop
        {
            get { return boundingBoxTop; }
            protected set { boundingBoxTop = value; }
        }

        public int UnitsPerEm
        {
            get { return unitsPerEm; }
            protected set { unitsPerEm = value; }
        }

        public string PostScriptName
        {
            get { return postScriptName; }
            private set { postScriptName = value; }
        }

        public string StyleName
        {
            get { return styleName; }
            private set { styleName = value; }
        }

        public int UnderlinePosition
        {
            get { return underlinePosition; }
            protected set { underlinePosition = value; }
        }

        public int UnderlineThickness
        {
            get { return underlineThickness; }
            protected set { underlineThickness = value; }
        }

        public int StrikeoutPosition
        {
            get { return strikeoutPosition; }
            protected set { strikeoutPosition = value; }
        }

        public int StrikeoutSize
        {
            get { return strikeoutSize; }
            protected set { strikeoutSize = value; }
        }

        public int DefaultWidth
        {
            get { return defaultWidth; }
            protected set { defaultWidth = value; }
        }
    }
}
