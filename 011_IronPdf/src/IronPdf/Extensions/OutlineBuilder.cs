/*
 * Turns the outline entries of the wrapped document into a flat list of PdfBookMark values and
 * wraps that list, with the caller's PdfDocument, in a PdfOutline. BuildOutline passes each
 * top-level entry to AddBookmark, which adds the entry and then recurses into its children with a
 * deeper indent level. The result is a depth-first list in which every parent comes before its
 * descendants.
 */
using System.Collections.Generic;
using IronPdf.Bookmarks;
using IronPdf.fzbxkm;
namespace IronPdf.Extensions
{
    internal class OutlineBuilder
    {
        private fvdzob document;
        internal OutlineBuilder(fvdzob source)
        {
            document = source;
        }
        /// <summary>
        /// Pages are matched by comparing their hvisxu values, not by reference. A null page or a
        /// page with no match gives -1.
        /// </summary>
        private int GetPageIndex(fvdzou page)
        {
            if (page == null)
            {
                return -1;
            }
            int num = fvedlp.igfdbs(0);
            // The counter advances for each page that does not match, so the result is the
            // position of the first page in quynlw whose hvisxu equals the target's.
            foreach (fvdzou item in document.quynlw)
            {
                if (item.jxmelp.hvisxu != page.jxmelp.hvisxu)
                {
                    num += fvedlp.igfdbs(1);
                    continue;
                }
                return num;
            }
            return -1;
        }
        private void AddBookmark(List<PdfBookMark> bookmarks, fvdzos entry, int indentLevel)
        {
            PdfBookMark pdfBookMark = null;
            string title = entry.ekdgxy;
            int num = GetPageIndex(entry.ekdgxo);
            string destination = null;
            // An entry with no page keeps a null destination, and GetPageIndex has already given
            // it -1.
            if (entry.ekdgxo != null)
            {
                fvdzor target = entry.ekdgxo.jxmelp.hvisxt;
                destination = target.ToString();
            }
            pdfBookMark = new PdfBookMark
            {
                IndentLevel = indentLevel,
                PageIndex = num,
                Text = title
            };
            pdfBookMark.qrvnxg = destination;
            bookmarks.Add(pdfBookMark);
            indentLevel += fvedlp.igfdbs(1);
            foreach (fvdzos child in entry.ekdgxs)
            {
                AddBookmark(bookmarks, child, indentLevel);
            }
        }
        public PdfOutline BuildOutline(PdfDocument pdfDocument)
        {
            int num = fvedlp.igfdbs(0);
            List<PdfBookMark> list = new List<PdfBookMark>();
            foreach (fvdzos item in document.quynls)
            {
                AddBookmark(list, item, num);
            }
            return new PdfOutline(list, pdfDocument);
        }
    }
}
