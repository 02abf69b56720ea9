/*
 * Flattens a bookmark outline into a depth-first, pre-order list of PdfBookMark entries, each
 * carrying its nesting depth and destination page position. GetOutline starts every top-level node
 * at depth zero, and AddBookmark recurses into children one level deeper.
 */
using System.Collections.Generic;
using IronPdf.Bookmarks;
namespace IronPdf.Extensions
{
	internal class BookmarkOutlineReader
	{
		private dquulv outlineSource;

		internal BookmarkOutlineReader(dquulv source)
		{
			outlineSource = source;
		}

		/// <summary>
		/// Returns the zero-based position of the first page whose obqira.ynftxq equals the
		/// destination's, or -1 for a null destination or no match.
		/// </summary>
		private int GetPageIndex(dquumo destination)
		{
			if (destination == null)
			{
				return -1;
			}
			int index = 0;
			foreach (dquumo page in outlineSource.ofwrjq)
			{
				if (page.obqira.ynftxq == destination.obqira.ynftxq)
				{
					return index;
				}
				index++;
			}
			return -1;
		}

		private void AddBookmark(List<PdfBookMark> bookmarks, dquumm node, int indentLevel)
		{
			string text = node.hyggky;
			int pageIndex = GetPageIndex(node.hyggko);
			dquumo destination = node.hyggko;
			string destinationName = destination != null ? destination.obqira.ynftxp.ToString() : null;
			PdfBookMark bookmark = new PdfBookMark
			{
				IndentLevel = indentLevel,
				PageIndex = pageIndex,
				Text = text
			};
			bookmark.kvtqsf = destinationName;
			bookmarks.Add(bookmark);
			// Only this call's copy grows, so sibling nodes keep the same depth.
			indentLevel++;
			foreach (dquumm child in node.hyggks)
			{
				AddBookmark(bookmarks, child, indentLevel);
			}
		}

		public PdfOutline GetOutline(PdfDocument document)
		{
			int indentLevel = 0;
			List<PdfBookMark> bookmarks = new List<PdfBookMark>();
			foreach (dquumm root in outlineSource.ofwrjm)
			{
				AddBookmark(bookmarks, root, indentLevel);
			}
			return new PdfOutline(bookmarks, document);
		}
	}
}
