/*
 * Builds a font object from a source. The constructor takes the source's document. AddToDocument
 * then adds the source reference and the current widths, and registers this object with that
 * document under its lazily fetched Reference.
 */
namespace IronPdf.Extensions
{
	internal sealed class FontDictionary : fvdyoz
	{
		protected float[] widths = new float[32]
		{
			16f, 0f, 0f, 16f, 0f, 0f, 0f, 0f, 0f, 0f,
			0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f,
			0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f,
			0f, 0f
		};

		protected fvdypw fontName;

		protected fvdypq reference;

		protected fvdyqx source;

		protected fvdyrp document;

		internal fvdymy SourceData => source.plvswh;

		internal int Name
		{
			set
			{
				// A value of 5 gives the name /F5.
				fontName = new fvdypw($"/F{value}");
			}
		}

		internal fvdypw FontName => fontName;

		internal fvdypq Reference
		{
			get
			{
				// Fetched once and cached, so later reads and AddToDocument share the same
				// reference.
				if (reference == null)
				{
					reference = document.utbcww;
				}
				return reference;
			}
		}

		internal fvdypw SourceName => source.plvswi;

		internal fvdypq SourceReference => source.plvswj;

		public float[] Widths
		{
			get
			{
				return widths;
			}
			set
			{
				// Exactly 32 entries are required, and a null array throws when Length is read.
				if (value.Length != 32)
				{
					throw new System.Exception("Font dictionary width array must have 32 elements");
				}
				widths = value;
			}
		}

		public fvdyqx Source => source;

		public FontDictionary(fvdyqx fontSource)
		{
			document = fontSource.plvswk;
			this.ylsslt(fvdypw.rpyzrj, new fvdypz(2));
			source = fontSource;
		}

		internal void AddToDocument()
		{
			this.ylsslt(fvdypw.rpyzul, SourceReference);
			this.ylsslt(fvdypw.rpyzaw, new fvdyog(widths));
			document.lorwby(this, Reference);
		}
	}
}
