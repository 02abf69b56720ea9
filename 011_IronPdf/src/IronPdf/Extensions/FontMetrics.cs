namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds the metric values of a font.
    /// </summary>
    internal class FontMetrics
    {
        private int ascent;
        private int descent;
        private int lineGap;
        private string familyName;
        private int weight;
        private string styleName;
        private bool isEmbedded;
        private float italicAngle;
        private readonly string name;
        private int capHeight;
        private int xHeight;
        private int stemV;
        private int stemH;
        private int averageWidth;
        private int maxWidth;
        private int missingWidth;
        private int unitsPerEm;
        private string postScriptName;
        private string fullName;
        private int underlinePosition;
        private int underlineThickness;
        private int strikeoutPosition;
        private int strikeoutSize;
        private int leading;

        /// <summary>
        /// Instantiates the receiver with the given font name.
        /// </summary>
        /// <param name="name">A non-empty name.</param>
        protected FontMetrics(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Gets the family name of the font.
        /// </summary>
        internal static string GetFamilyName(jbzafw font) =>
            font.clgigq.ptaemi;

        /// <summary>
        /// Converts a font name to a standard form such that searching can work
        /// when it's subsequently used in searches.
        /// </summary>
        /// <param name="fontName">Name to conform.</param>
        /// <returns>Conformed name.</returns>
        internal static string NormalizeName(string fontName) => fontName.ToLowerInvariant();

        /// <summary>
        /// Gets a key which can be used to store or get a glyph from a dictionary.
        /// </summary>
        /// <param name="fontName">name.</param>
        /// <param name="style">The style holding bold and italic.</param>
        /// <returns>A key.</returns>
        internal static string GetKey(string fontName, jbzaem style) =>
            GetKey(fontName, ((int)style & jbzaiw.upnwfu(1)) == jbzaiw.upnwfu(1),
                ((int)style & jbzaiw.upnwfu(5)) == jbzaiw.upnwfu(5));

        /// <summary>
        /// Gets a key which can be used to store or get a glyph from a dictionary.
        /// </summary>
        /// <param name="fontName">name.</param>
        /// <param name="bold">IsBold</param>
        /// <param name="italic">IsItalic</param>
        /// <returns>A key.</returns>
        internal static string GetKey(string fontName, bool bold, bool italic) =>
            fontName.ToLowerInvariant() + "|"
                                  + (!bold
                                      ? ""
                                      : "Bold") +
                                  (!italic
                                      ? ""
                                      : "Italic");

        public int Ascent
        {
            get => ascent;
            protected set => ascent = value;
        }

        public int Descent
        {
            get => descent;
            protected set => descent = value;
        }

        public int LineGap
        {
            get => lineGap;
            protected set => lineGap = value;
        }

        public string FamilyName
        {
            get => familyName;
            private set => familyName = value;
        }

        public int Weight
        {
            get => weight;
            private set => weight = value;
        }

        public string StyleName
        {
            get => styleName;
            protected set => styleName = value;
        }

        public virtual bool IsSymbolic => false;

        public bool IsEmbedded
        {
            get => isEmbedded;
            private set => isEmbedded = value;
        }

        public virtual bool IsSerif => false;

        public float ItalicAngle
        {
            get => italicAngle;
            protected set => italicAngle = value;
        }

        public string Name => name;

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

        public int StemV
        {
            get => stemV;
            protected set => stemV = value;
        }

        public int StemH
        {
            get => stemH;
            protected set => stemH = value;
        }

        public int AverageWidth
        {
            get => averageWidth;
            protected set => averageWidth = value;
        }

        public int MaxWidth
        {
            get => maxWidth;
            protected set => maxWidth = value;
        }

        public int MissingWidth
        {
            get => missingWidth;
            protected set => missingWidth = value;
        }

        public int UnitsPerEm
        {
            get => unitsPerEm;
            protected set => unitsPerEm = value;
        }

        public string PostScriptName
        {
            get => postScriptName;
            private set => postScriptName = value;
        }

        public string FullName
        {
            get => fullName;
            private set => fullName = value;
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

        public int Leading
        {
            get => leading;
            protected set => leading = value;
        }
    }
}
