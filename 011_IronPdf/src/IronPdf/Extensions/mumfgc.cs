using System;
using System.Diagnostics;
using System.Drawing;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Font used to draw text into a PDF, together with its metrics.
    /// </summary>
    [DebuggerDisplay("{DebuggerDisplay}")]
    sealed class mumfgc
    {
        int ascent;
        int descent;
        int lineSpacing;
        mumfda fontMetrics;
        readonly double size;       //font size
        string name;//font name
        mumfge metrics;
        mumfgi pdfFont;
        bool marked;
        mumffp color;
        string tag;
        readonly mumfes style;
        internal int emHeight;
        internal bool useThickness;
        internal mumfff thickness;
        readonly FontFamily family;
        Font systemFont;


        internal mumfgc(string name, double size, mumfes style, mumffp color, mumfff thickness)
        {
            this.name = name;
            this.size = size;
            this.style = style;
            this.color = color;
            useThickness = true;
            this.thickness = thickness;
            ApplyFont();
        }

		/// <summary>
		/// Creates a new font.
		/// </summary>

		/// <param name="name">The name of the font to create.</param>

		/// <param name="size">The size of the font to create.</param>

		public mumfgc(string name, double size) : this(name, size, mumfes.Regular, new mumffp(mumfcp.wkgewk))
        {
        }

		/// <summary>
		/// Creates a new font.
		/// </summary>

		/// <param name="name">The name of the font to create.</param>

		/// <param name="size">The size of the font to create.</param>

		/// <param name="style">Additional styling to apply to the font to create.</param>

		public mumfgc(string name, double size, mumfes style) :this(name,size,style, new mumffp(mumfcp.wkgewk))
        {
        }

		/// <summary>
		/// Creates a new font.
		/// </summary>

		/// <param name="name">The name of the font to create.</param>

		/// <param name="size">The size of the font to create.</param>

		/// <param name="style">Additional styling to apply to the font to create.</param>

		/// <param name="color">The color of the font to create.</param>

		public mumfgc(string name, double size, mumfes style, mumffp color)
        {
            this.name = name;
            this.size = size;
            this.style = style;
            this.color = color;
            ApplyFont();
        }

        void LoadMetrics()
        {
            fontMetrics = (mumfda)mumfck.itpqgy(this);
            metrics = new mumfge(fontMetrics.gssdjc, fontMetrics.gssdjn, fontMetrics.gssdix, fontMetrics.gssdiz, fontMetrics.gssdjg, fontMetrics.gssdjh, fontMetrics.gssdiy, fontMetrics.gssdjq, fontMetrics.gssdji, 0, 0, 0, fontMetrics.gssdjl, fontMetrics.gssdjm, fontMetrics.gssdjj, fontMetrics.gssdjk);
            EmHeight = fontMetrics.gssdjn;
            Ascent = fontMetrics.gssdix;
            Descent = fontMetrics.gssdiz;
            LineSpacing = fontMetrics.gssdjh;
        }

        void ApplyFont()
        {
            mumfcn fontStyle = useThickness ? new mumfcn(style, thickness) : new mumfcn(style);
            if (StringComparer.OrdinalIgnoreCase.Compare(name, mumfwt.eyypbu("", 62755)) == 0)
            {
                name = mumfwt.eyypbu("", 59859);
            }
            pdfFont = mumfgi.jqtebo(name, fontStyle);
            LoadMetrics();
        }

        string DebuggerDisplay
        {
            get
            {
                return string.Format(System.Globalization.CultureInfo.InvariantCulture, mumfwt.eyypbu("", 58132), Name, Size);
            }
        }

		/// <summary>
		/// Gets the metrics of the font.
		/// </summary>

		internal mumfda Metrics
        {
            get
            {
                return this.fontMetrics;
            }
            private set
            {
                fontMetrics = value;
            }
        }

		internal string InternalFontName
        {
            get { return this.pdfFont.cuagjl; }
        }

		/// <summary>
		/// Gets the name the font was requested with.
		/// </summary>
		internal string FontName
        {
            get { return name; }
        }

		internal mumfgi PdfFont
        {
            get { return this.pdfFont; }
        }

		internal bool Marked
        {
            get
            {
                return this.marked;
            }
            set
            {
                marked = value;
            }
        }

		internal string Tag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
            }
        }

		internal bool HasColor
        {
            get { return color == null ? false : (int)color.pqtirw == 1; }
        }

		internal int EmHeight
        {
            get
            {
                return this.emHeight;
            }
            private set
            {
                emHeight = value;
            }
        }

        /// <summary>
        /// Gets the height of a line of text in this font.
        /// </summary>
        public double GetHeight()
        {
            return LineSpacing * size / EmHeight;
        }

        [Obsolete("Use GetHeight() without parameter.")]
        public double GetHeight(mumfgl graphics)
        {
            throw new InvalidOperationException(mumfwt.eyypbu("", 63154));
        }

		public bool Bold
        {
            get { return (style & mumfes.Bold) == mumfes.Bold; }
        }

		public int Ascent
        {
            get
            {
                return this.ascent;
            }
            internal set
            {
                ascent = value;
            }
        }

		public int Descent
        {
            get
            {
                return this.descent;
            }
            internal set
            {
                descent = value;
            }
        }

		public int LineSpacing
        {
            get
            {
                return this.lineSpacing;
            }
            internal set
            {
                this.lineSpacing = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public mumfgd Family
        {
            get { return this.pdfFont.cuagjp; }
        }

        [System.ComponentModel.Browsable(false)]
        public int Height
        {
            get
            {
                return (int)Math.Ceiling(GetHeight());
            }
        }

        public bool Italic
        {
            get { return (style & mumfes.Italic) == mumfes.Italic; }
        }

        public mumfge FontMetrics
        {
            get { return metrics; }
        }

		/// <summary>
		/// The name of the font family used by this font.
		/// </summary>
		public string Name
        {
            get { return pdfFont.cuagjp.Name; }
        }

		/// <summary>
		/// The color of the font.
		/// </summary>
		public mumffp Color
        {
            get
            {
                return this.color ?? (color = new mumffp());
            }
        }

		/// <summary>
		/// Gets the size of the font.
		/// </summary>
		public double Size
        {
            get
            {
                return this.size;
            }
        }

		public bool Strikeout
        {
            get { return (style & mumfes.Strikeout) == mumfes.Strikeout; }
        }

		[System.ComponentModel.Browsable(false)]
        public mumfes Style
        {
            get { return style; }
        }

		public bool Underline
        {
            get { return (style & mumfes.Underline) == mumfes.Underline; }
        }

        public mumfgc(FontFamily family, double size, mumfes style)
            : this(family, size, style, new mumffp(mumfcp.wkgewk))
        {
        }

		/// <summary>
		/// Creates a new font based upon the given System.Drawing.FontFamily.
		/// </summary>

		/// <param name="family">The font family to use.</param>

		/// <param name="size">The size of the font to create.</param>

		/// <param name="style">Additional styling to apply to the font to create.</param>

		/// <param name="color">The color of the font to create.</param>

		public mumfgc(FontFamily family, double size, mumfes style, mumffp color)
        {
            name = family.Name;
            this.family = family;
            this.size = size;
            this.style = style;
            this.color = color;
            CreateFont();
        }

		/// <summary>
		/// Creates a new font from a System.Drawing.Font measured in world units.
		/// </summary>

		public mumfgc(Font font) :this(font, new mumffp(mumfcp.wkgewk))
        {
        }

		/// <summary>
		/// Creates a new font from a System.Drawing.Font measured in world units.
		/// </summary>

		/// <param name="font">The font to wrap.</param>

		/// <param name="color">The color of the font.</param>

		public mumfgc(Font font, mumffp color)
        {
            if (font.Unit != GraphicsUnit.World)
            {
                throw new ArgumentException(mumfwt.eyypbu("", 59798));
            }
            systemFont = font;
            name = font.Name;
            size = font.Size;
            style = GetStyle(font);
            this.color = color;
            CreateFont();
        }

        void CreateFont()
        {
            try
            {
                mumfiy.idpixe();
                if (family != null)
                {
                    systemFont = new Font(family, (float)size, (FontStyle)style, GraphicsUnit.World);
                }
                if (systemFont != null)
                {
                    name = systemFont.FontFamily.Name;
                }
                if (pdfFont == null)
                {
                    pdfFont = mumfgi.jqtebp(systemFont);
                }
                LoadMetrics();
            }
            finally
            {
                mumfiy.idpixg();
            }
        }

		/// <summary>
		/// The FontFamily used
		/// </summary>

		public FontFamily SystemFontFamily
        {
            get { return this.family; }
        }

		internal Font SystemFont
        {
            get { return this.systemFont; }
        }

        internal static mumfes GetStyle(Font font)
        {
            return
                (font.Bold == true ? mumfes.Bold : mumfes.Regular) |
                (font.Italic == true ? mumfes.Italic : mumfes.Regular) |
                (font.Strikeout == true ? mumfes.Strikeout : mumfes.Regular) |
                (font.Underline == true ? mumfes.Underline : mumfes.Regular);

        }

        public static implicit operator mumfgc(Font font)
        {
            return new mumfgc(font);
        }

    }
}
