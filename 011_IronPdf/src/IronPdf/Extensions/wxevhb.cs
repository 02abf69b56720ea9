/*
 * Flattens an outline tree into a PdfOutline: raujmd walks each top-level item depth-first through
 * AddBookmarks, recording title, page position and nesting depth, so children follow their parent
 * in list order.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    class wxevhb
    {
        private wxfaae _outline;

        internal wxevhb(wxfaae outline)
        {
            this._outline = outline;
        }

        /// <summary>
        /// Finds a page's position by scanning the outline's page list and comparing xvjysy values;
        /// the first match wins, and a null page gives -1.
        /// </summary>
        private int GetPageIndex(wxfaaz page)
		{
			if (page == null)
			{
				return -1;
			}
			int i = wxfbbf.ohecwr(0);
			foreach (wxfaaz item in _outline.hwnkwi)
			{
				if (item.mkqkrl.xvjysy == page.mkqkrl.xvjysy)
					return i;
				i += wxfbbf.ohecwr(1);
			}
			// When no page matches, -1 is returned.
			return -1;
		}
		
        private void AddBookmarks(List<PdfBookMark> bookmarks, wxfaax item, int indentLevel)
		{
			PdfBookMark bookmark = default(PdfBookMark);
			string title = item.jrtpfw;
			int pageNumber = GetPageIndex(item.jrtpfm);
			wxfaaz latestItem = item.jrtpfm;
			// When the item has no page, the destination stays null while PageIndex is -1.
			string dst = (latestItem != null) ? latestItem.mkqkrl.xvjysx.ToString() : null;

			bookmark = new PdfBookMark
			{
				Text = title,
				PageIndex = pageNumber,
				IndentLevel = indentLevel
			};
			bookmark.phaucg = dst;
			bookmarks.Add(bookmark);
			// Children are added right after their parent, at the incremented indent level.
			indentLevel += wxfbbf.ohecwr(1);
			foreach (wxfaax child in item.jrtpfq)
			{
				AddBookmarks(bookmarks, child, indentLevel);
			}
		}

        public PdfOutline raujmd(PdfDocument kr)
		{
			int indentLevel = wxfbbf.ohecwr(0);
			List<PdfBookMark> retVal = new List<PdfBookMark>();
			foreach (wxfaax item in _outline.hwnkwe)
			{
				AddBookmarks(retVal, item, indentLevel);
			}
			return new PdfOutline(retVal, kr);
		}
    }
}
