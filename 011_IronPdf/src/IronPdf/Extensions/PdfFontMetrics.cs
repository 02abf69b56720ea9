/*
 * PdfFontMetrics holds sixteen font metric values: a name and fifteen integers. The constructor
 * sets them once and the properties return them unchanged. Every field is readonly, so any change
 * needs a new instance. PdfFont builds one from its descriptor.
 */
namespace IronPdf.Extensions
{
	internal sealed class PdfFontMetrics
	{
		private readonly int ascent;

		private readonly int averageWidth;

		private readonly int capHeight;

		private readonly int descent;

		private readonly int leading;

		private readonly int lineSpacing;

		private readonly int maxWidth;

		private readonly string name;

		private readonly int stemH;

		private readonly int stemV;

		private readonly int strikethroughPosition;

		private readonly int strikethroughThickness;

		private readonly int underlinePosition;

		private readonly int underlineThickness;

		private readonly int unitsPerEm;

		private readonly int xHeight;

		/// <summary>
		/// Arguments are taken by position and fifteen are ints, so reordering parameters would
		/// silently swap values at call sites such as PdfFont.InitializeMetrics instead of failing
		/// to compile.
		/// </summary>
		internal PdfFontMetrics(string name, int unitsPerEm, int ascent, int descent, int leading, int lineSpacing, int capHeight, int xHeight, int stemV, int stemH, int averageWidth, int maxWidth, int underlinePosition, int underlineThickness, int strikethroughPosition, int strikethroughThickness)
		{
			this.name = name;
			this.unitsPerEm = unitsPerEm;
			this.ascent = ascent;
			this.descent = descent;
			this.leading = leading;
			this.lineSpacing = lineSpacing;
			this.capHeight = capHeight;
			this.xHeight = xHeight;
			this.stemV = stemV;
			this.stemH = stemH;
			this.averageWidth = averageWidth;
			this.maxWidth = maxWidth;
			this.underlinePosition = underlinePosition;
			this.underlineThickness = underlineThickness;
			this.strikethroughPosition = strikethroughPosition;
			this.strikethroughThickness = strikethroughThickness;
		}

		public int Ascent
		{
			get
			{
				return ascent;
			}
		}

		public int AverageWidth
		{
			get
			{
				return averageWidth;
			}
		}

		public int CapHeight
		{
			get
			{
				return capHeight;
			}
		}

		public int Descent
		{
			get
			{
				return descent;
			}
		}

		public int Leading
		{
			get
			{
				return leading;
			}
		}

		public int LineSpacing
		{
			get
			{
				return lineSpacing;
			}
		}

		public int MaxWidth
		{
			get
			{
				return maxWidth;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
		}

		public int StemH
		{
			get
			{
				return stemH;
			}
		}

		public int StemV
		{
			get
			{
				return stemV;
			}
		}

		public int StrikethroughPosition
		{
			get
			{
				return strikethroughPosition;
			}
		}

		public int StrikethroughThickness
		{
			get
			{
				return strikethroughThickness;
			}
		}

		public int UnderlinePosition
		{
			get
			{
				return underlinePosition;
			}
		}

		public int UnderlineThickness
		{
			get
			{
				return underlineThickness;
			}
		}

		/// <summary>
		/// PdfFont sets its own UnitsPerEm from the same descriptor field, so the two values match
		/// for metrics built there.
		/// </summary>
		public int UnitsPerEm
		{
			get
			{
				return unitsPerEm;
			}
		}

		/// <summary>
		/// Stored as passed; no range check is made on this or any other value.
		/// </summary>
		public int XHeight
		{
			get
			{
				return xHeight;
			}
		}
	}
}
