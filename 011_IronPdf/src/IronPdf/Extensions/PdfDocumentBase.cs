/*
 * Holds a PDF's raw bytes and a settable page count for derived document types, which replace the
 * bytes through a setter that returns the instance as T.
 */
namespace IronPdf.Extensions
{
	internal abstract class PdfDocumentBase
	{
		byte[] pdfBytes;
		internal byte[] Pdfbytes
		{
			get
			{
				return pdfBytes;
			}
			private set
			{
				pdfBytes = value;
			}
		}

		int numberOfPages;
		internal virtual int NumberOfPages
		{
			get
			{
				return numberOfPages;
			}
			set
			{
				numberOfPages = value;
			}
		}

		protected T SetPdfBytes<T>(byte[] bytes) where T : PdfDocumentBase
		{
			var TempPdfBytes = bytes;

			if (TempPdfBytes != null)
			{
				Pdfbytes = TempPdfBytes;
			}
			else
			{
				// Null becomes an empty array here, unlike in the constructor, which stores null
				// as given.
				Pdfbytes = new byte[0];
			}

			return this as T;
		}

		internal PdfDocumentBase(byte[] bytes)
		{
			Pdfbytes = bytes;
		}
	}
}
