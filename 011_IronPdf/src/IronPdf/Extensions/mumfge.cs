/*
 * Holds one font's metric values, all of them integers except the name. The constructor sets every
 * value once and the getters only read them back, so an instance never changes after it is built.
 * mumfgc.LoadMetrics builds one from the metrics it loads and exposes it as FontMetrics.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Metrics of a font.
    /// </summary>
    sealed class mumfge
    {
        /// <summary>
        /// Every field is readonly, so a changed metric needs a new instance.
        /// </summary>
        private readonly int width;
        private readonly int cellDescent;
        private readonly int ilHeight;
        private readonly int height;
        private readonly int emHeight;
        private readonly int lineHeight;
        private readonly int cellHeight;
        private readonly string name;
        private readonly int cellAscent;
        private readonly int descent;
        private readonly int charWidth;
        private readonly int xHeight;
        private readonly int cellWidth;
        private readonly int charHeight;
        private readonly int size;
        private readonly int ascent;

		/// <summary>
		/// All sixteen arguments are positional and all but the name are int, so swapping two still
		/// compiles. A caller must keep this exact order, which differs from the field declaration
		/// order. mumfgc.LoadMetrics passes 0 for cellAscent, cellDescent and cellHeight.
		/// </summary>
		internal mumfge(string name, int size, int width, int height, int emHeight, int lineHeight, int ilHeight, int ascent, int descent, int cellAscent, int cellDescent, int cellHeight, int cellWidth, int charHeight, int charWidth, int xHeight)
        {
            this.name = name;
            this.size = size;
            this.width = width;
            this.height = height;
            this.emHeight = emHeight;
            this.lineHeight = lineHeight;
            this.ilHeight = ilHeight;
            this.ascent = ascent;
            this.descent = descent;
            this.cellAscent = cellAscent;
            this.cellDescent = cellDescent;
            this.cellHeight = cellHeight;
            this.cellWidth = cellWidth;
            this.charHeight = charHeight;
            this.charWidth = charWidth;
            this.xHeight = xHeight;
        }

		public int Width { get { return width; } }

		/// <summary>
		/// Returns 0 for instances built by mumfgc, because LoadMetrics passes zero here.
		/// </summary>
		public int CellDescent { get { return cellDescent; } }

		/// <summary>
		/// Exposes the value passed as the ilHeight parameter under the name InternalLeading.
		/// </summary>
		public int InternalLeading { get { return ilHeight; } }

		public int Height
        {
            get
            {
                return this.height;
            }
        }

		public int EmHeight
        {
            get { return this.emHeight; }
        }

		public int LineHeight
        {
            get
            {
                return this.lineHeight;
            }
        }

		/// <summary>
		/// Returns 0 for instances built by mumfgc.LoadMetrics.
		/// </summary>
		public int CellHeight
        {
            get { return this.cellHeight; }
        }

		/// <summary>
		/// Gets the name of this font.
		/// </summary>

		public string Name { get { return name; } }

        /// <summary>
        /// Returns 0 for instances built by mumfgc.LoadMetrics.
        /// </summary>
        public int CellAscent
        {
            get { return cellAscent; }
        }

        public int Descent
        {
            get { return descent; }
        }

        public int CharWidth
        {
            get { return this.charWidth; }
        }

        public int XHeight
        {
            get { return this.xHeight; }
        }

        public int CellWidth
        {
            get { return this.cellWidth; }
        }

        public int CharHeight
        {
            get { return this.charHeight; }
        }

        public int Size
        {
            get { return this.size; }
        }

        public int Ascent
        {
            get
            {
                return this.ascent;
            }
        }

    }
}
