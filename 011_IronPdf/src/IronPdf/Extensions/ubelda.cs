/*
 * Flattens an outline tree into a list of bookmarks through a depth-first, pre-order walk, giving
 * each one its nesting depth, text, page position and a string taken from its page. Each item's
 * position comes from a linear scan over the source's sequence that compares page numbers. The
 * finished list is wrapped with the given document in a PdfOutline.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal class ubelda
	{
		/// <summary>
		/// The source's cgggaq sequence is read both by the page lookup and by the walk over
		/// top-level items.
		/// </summary>
		private ubeopr outlineSource;

		internal ubelda(ubeopr source)
		{
			outlineSource = source;
		}

		/// <summary>
		/// Returns the zero-based position of the page among the pages, matching by the number read
		/// from each page rather than by reference. A null page or a page with no match gives -1.
		/// </summary>
		private int GetPageIndex(ubeoqm page)
		{
			ubeoqm target = page;
			if (target == null)
			{
				return -1;
			}

			int result = 0;
			using (IEnumerator<ubeoqm> enumerator = outlineSource.cgggaq.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					int currentNumber = ((ubeoqi)enumerator.Current).xtgaan.tifuar;
					// Matching is by value, so a different page object carrying the same number
					// still counts as a match.
					int targetNumber = ((ubeoqi)page).xtgaan.tifuar;
					if (currentNumber != targetNumber)
					{
						result++;
						continue;
					}

					return result;
				}
			}

			// Reached when the scan ends without a match, including when the sequence is empty.
			return -1;
		}

		private void AddBookmark(List<PdfBookMark> bookmarks, ubeoqk outlineItem, int indentLevel)
		{
			PdfBookMark pdfBookMark = default(PdfBookMark);
			string text = outlineItem.umxntz;
			int pageIndex = GetPageIndex(outlineItem.umxntz);
			ubeoqm obj = outlineItem.umxntz;
			// A null page leaves ybspyl null instead of throwing.
			string ybspyl = ((obj == null) ? null : ((ubeoqj)((ubeoqi)obj).xtgaan.tifuaq).ToString());
			pdfBookMark = new PdfBookMark();
			pdfBookMark.IndentLevel = indentLevel;
			pdfBookMark.PageIndex = pageIndex;
			pdfBookMark.Text = text;
			pdfBookMark.ybspyl = ybspyl;
			PdfBookMark item = pdfBookMark;
			// The parent is added before its children, so each item is followed directly by all of
			// its descendants in the list.
			bookmarks.Add(item);
			// Children sit one level deeper: a top-level item gets 0, its child 1, and a
			// grandchild 2.
			indentLevel++;
			using (IEnumerator<ubeoqk> enumerator = outlineItem.umxntz.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ubeoqk current = enumerator.Current;
					AddBookmark(bookmarks, current, indentLevel);
				}
			}
		}

		public PdfOutline boillb(PdfDocument hd)
		{
			// Top-level items start at indent level 0.
			int level = 0;
			List<PdfBookMark> list = new List<PdfBookMark>();
			using (IEnumerator<ubeoqk> enumerator = outlineSource.cgggaq.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ubeoqk current = enumerator.Current;
					AddBookmark(list, current, level);
				}
			}

			return new PdfOutline(list, hd);
		}
	}
}
