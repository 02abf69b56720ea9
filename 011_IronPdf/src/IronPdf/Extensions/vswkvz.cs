/*
 * Flattens a tree of outline nodes into a list of PdfBookMark entries and wraps it in a
 * PdfOutline. Each top-level node in exasjt is walked depth-first, and every node's page is
 * located by a linear scan of exasjx.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal class vswkvz
	{
		private vswppf documentData;

		internal vswkvz(vswppf data)
		{
			this.documentData = data;
		}

		/// <summary>
		/// Returns the page's position in exasjx order, matching pages by mkjcyt.xwskxf, or -1 for
		/// a null or unmatched page.
		/// </summary>
		private int GetPageIndex(vswpqa page)
		{
			if (page == null)
			{
				return -1;
			}
			int index = vswqqf.ymnhmm(0);
			using (IEnumerator<vswpqa> enumerator = this.documentData.exasjx.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (enumerator.Current.mkjcyt.xwskxf == page.mkjcyt.xwskxf)
					{
						return index;
					}
					index += vswqqf.ymnhmm(1);
				}
			}
			// Reached only when no page matches, so the result is -1.
			return -1;
		}

		private void AddBookmarks(List<PdfBookMark> bookmarks, vswppy node, int indentLevel)
		{
			string text = node.prtvmg;
			int pageIndex = this.GetPageIndex(node.prtvlw);
			vswpqa target = node.prtvlw;
			// A node without a target page gets PageIndex -1 and a null reference.
			string targetReference = target == null ? null : target.mkjcyt.xwskxe.ToString();

			PdfBookMark item = new PdfBookMark
			{
				IndentLevel = indentLevel,
				PageIndex = pageIndex,
				Text = text
			};
			item.hofhfg = targetReference;
			// The parent is added before its children, so the list keeps pre-order and indent
			// levels nest correctly.
			bookmarks.Add(item);
			indentLevel += vswqqf.ymnhmm(1);

			using (IEnumerator<vswppy> enumerator = node.prtvma.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					this.AddBookmarks(bookmarks, enumerator.Current, indentLevel);
				}
			}
		}

		public PdfOutline ckxqon(PdfDocument document)
		{
			int indentLevel = vswqqf.ymnhmm(0);
			List<PdfBookMark> list = new List<PdfBookMark>();
			// Every top-level node starts at the same indent level.
			using (IEnumerator<vswppy> enumerator = this.documentData.exasjt.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					this.AddBookmarks(list, enumerator.Current, indentLevel);
				}
			}
			return new PdfOutline(list, document);
		}
	}
}
