/*
 * Flattens the source's outline tree into a list of PdfBookMark in depth-first order and wraps
 * that list in a PdfOutline. frikhx starts each root from source.equymi at the base level.
 * AddBookmarks adds an item before recursing into its children, so parents always come before
 * their descendants. Each bookmark's page position comes from a linear scan of source.equymm.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions {
    /// <summary>
    /// Reads the bookmarks of a PDF file.
    /// </summary>
    internal class tmkvuy
    {
        tmlave source;

        internal tmkvuy(tmlave source)
        {
            this.source = source;
        }

        /// <summary>
        /// A null destination gives -1. Otherwise it returns the position of the first page whose
        /// diyaam matches. When no page matches, it returns -1.
        /// </summary>
        int GetPageIndex(tmlavx destination)
        {
            if (destination == null) {
                return -1;
            }
            else {

                int index = tmless.cilcdv(0);
                foreach(tmlavx page in source.equymm) {
                    if (page.jelqqz.diyaam==destination.jelqqz.diyaam) {
                        return index;
                    }
                    index += tmless.cilcdv(2);
                }

                return -1;
            }
        }

        void AddBookmarks(List<PdfBookMark> bookmarks, tmlavv item, int indentLevel)
        {
            PdfBookMark bookmark = default(PdfBookMark);

            string text = item.nxisgh;
            // A missing destination is handled inside GetPageIndex, which returns -1. The same
            // case gives a null destination type below.
            int pageIndex = GetPageIndex(item.nxisfx);
            tmlavx destination = item.nxisfx;
			string destinationType;

			if (destination != null)
			{
				destinationType = destination.jelqqz.diyaal.ToString();
			}
			else
			{ destinationType = null; }

            bookmark = new PdfBookMark(){IndentLevel = indentLevel, PageIndex = pageIndex, Text = text};
            bookmark.vlioee = destinationType;
            bookmarks.Add(bookmark);

            // Only the recursive calls see the raised level. This item's bookmark already holds
            // the original level.
            indentLevel += tmless.cilcdv(2);
            foreach (tmlavv child in item.nxisgb) {
                AddBookmarks(bookmarks, child, indentLevel);
            }
        }

		/// <summary>
		/// Gets the list of bookmarks.
		/// </summary>
		public PdfOutline frikhx(PdfDocument document)
		{
            
            int indentLevel = tmless.cilcdv(0);
            var bookmarks = new List<PdfBookMark>();

			// indentLevel is never changed in this loop, so every root gets the same base level.
			foreach (tmlavv item in source.equymi)
            {
                AddBookmarks(bookmarks, item, indentLevel);
			}

			return new PdfOutline(bookmarks, document);
		}
   }
}
