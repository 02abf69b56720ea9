/*
 * Flattens a document's bookmark tree into a pre-order list of PdfBookMark entries wrapped in a
 * PdfOutline. GetOutline starts each top-level item at indent zero, and AddBookmark records text,
 * page index and target before recursing into children one level deeper.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal class OutlineReader
	{
		internal OutlineReader(seyuuw document)
		{
			this.document = document;
		}

		/// <summary>
		/// Linear scan matching on srkkqx.ljtdew; returns -1 for a null page or when nothing
		/// matches.
		/// </summary>
		private int GetPageIndex(seyuvr page)
		{
			if (page != null)
			{
				int num = 0;
				foreach (seyuvr candidate in this.document.gmsivp)
				{
					if (candidate.srkkqx.ljtdew == page.srkkqx.ljtdew)
					{
						return num;
					}
					num++;
				}
			}
			return -1;
		}

		private void AddBookmark(List<PdfBookMark> bookmarks, seyuvp item, int indentLevel)
		{
			string text = item.yitbno;
			int page_Index = this.GetPageIndex(item.yitbne);
			seyuvr page = item.yitbne;
			string text2;
			if (page != null)
			{
				seyuvo reference = page.srkkqx.ljtdev;
				text2 = reference.ToString();
			}
			else
			{
				// With no page, Target stays null and PageIndex is -1.
				text2 = null;
			}
			string text3 = text2;
			PdfBookMark pdfBookMark = new PdfBookMark
			{
				IndentLevel = indentLevel,
				PageIndex = page_Index,
				Text = text
			};
			pdfBookMark.Target = text3;
			bookmarks.Add(pdfBookMark);
			foreach (seyuvp child in item.yitbni)
			{
				this.AddBookmark(bookmarks, child, indentLevel + 1);
			}
		}

		public PdfOutline GetOutline(PdfDocument pdf)
		{
			int num = 0;
			List<PdfBookMark> list = new List<PdfBookMark>();
			foreach (seyuvp item in this.document.gmsivl)
			{
				this.AddBookmark(list, item, num);
			}
			return new PdfOutline(list, pdf);
		}

		private seyuuw document;
	}
}
