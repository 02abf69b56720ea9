/*
 * Builds the collection dictionary (base key jyczpi.ukimkp) that groups embedded files. The
 * constructor records the view type, and the setters add the initial document, the
 * PdfCollectionSchema and the PdfCollectionSort as entries through prdjat.
 */
namespace IronPdf.Extensions
{
	internal class PdfCollection : jyczol
	{
		public const int Details = 0;

		public const int Hidden = 2;

		public const int Tile = 1;

		public string InitialDocument
		{
			set
			{
				prdjat(jyczpi.ukimls, new jyczqt(value, (string)null));
			}
		}

		public PdfCollectionSchema Schema
		{
			get
			{
				return (PdfCollectionSchema)avqn(jyczpi.ukimzd);
			}
			set
			{
				prdjat(jyczpi.ukimzd, value);
			}
		}

		public PdfCollectionSort Sort
		{
			set
			{
				prdjat(jyczpi.ukimzu, value);
			}
		}

		public PdfCollection(int type)
			: base(jyczpi.ukimkp)
		{
			// Tile (1) maps to ukinax and Hidden (2) to ukimqi. Details (0) and any other number
			// fall through to ukimls.
			if (type == 1)
			{
				prdjat(jyczpi.ukindp, jyczpi.ukinax);
			}
			else if (type == 2)
			{
				prdjat(jyczpi.ukindp, jyczpi.ukimqi);
			}
			else
			{
				prdjat(jyczpi.ukindp, jyczpi.ukimls);
			}
		}
	}
}
