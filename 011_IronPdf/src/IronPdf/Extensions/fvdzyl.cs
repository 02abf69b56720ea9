/*
 * Holds an immutable set of font measurements: one name and fifteen ints fixed at construction and
 * exposed through getters only. fvdzyj builds one from its fvdzvn record, passing zeros for the
 * cell ascent, descent and height.
 */
namespace IronPdf.Extensions
{
	internal sealed class fvdzyl
	{
		/// <summary>
		/// Stores each argument in the field of the same name, in parameter order. All but the
		/// first are ints, so a caller that shifts one position compiles silently and mislabels
		/// every value after it.
		/// </summary>
		internal fvdzyl(string name, int size, int width, int height, int emHeight, int lineHeight, int internalLeading, int ascent, int descent, int cellAscent, int cellDescent, int cellHeight, int cellWidth, int charHeight, int charWidth, int xHeight)
		{
			this.name = name;
			this.size = size;
			this.width = width;
			this.height = height;
			this.emHeight = emHeight;
			this.lineHeight = lineHeight;
			this.internalLeading = internalLeading;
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

		public int Width
		{
			get
			{
				return this.width;
			}
		}

		public int CellDescent
		{
			get
			{
				return this.cellDescent;
			}
		}

		public int InternalLeading
		{
			get
			{
				return this.internalLeading;
			}
		}

		public int Height
		{
			get
			{
				return this.height;
			}
		}

		public int EmHeight
		{
			get
			{
				return this.emHeight;
			}
		}

		public int LineHeight
		{
			get
			{
				return this.lineHeight;
			}
		}

		public int CellHeight
		{
			get
			{
				return this.cellHeight;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
		}

		public int CellAscent
		{
			get
			{
				return this.cellAscent;
			}
		}

		public int Descent
		{
			get
			{
				return this.descent;
			}
		}

		public int CharWidth
		{
			get
			{
				return this.charWidth;
			}
		}

		public int XHeight
		{
			get
			{
				return this.xHeight;
			}
		}

		public int CellWidth
		{
			get
			{
				return this.cellWidth;
			}
		}

		public int CharHeight
		{
			get
			{
				return this.charHeight;
			}
		}

		public int Size
		{
			get
			{
				return this.size;
			}
		}

		public int Ascent
		{
			get
			{
				return this.ascent;
			}
		}

		/// <summary>
		/// Every field is readonly, so a changed measurement needs a new instance rather than a
		/// mutation.
		/// </summary>
		private readonly int width;

		private readonly int cellDescent;

		private readonly int internalLeading;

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
	}
}
