/*
 * Walks a tree of items depth-first to build a flat list of PdfBookMark entries, each holding its
 * indent level, page index, text and destination id, then wraps the list in a PdfOutline for the
 * given document. GetPageIndex turns a destination into a position by matching a field against
 * each element of source.ccjfyj in turn.
 */
namespace IronPdf.Extensions
{
    using System.Collections.Generic;

    internal class wwbhgs
    {
        private wwblff source;

        internal wwbhgs(wwblff er)
        {
            source = er;
        }

        private int GetPageIndex(wwblfy destination)
        {
            if (destination == null)
            {
                return -1;
            }

            // The first match in enumeration order wins, so if the third element matches, the
            // result is 2.
            int index = 0;
            foreach (wwblfy page in source.ccjfyj)
            {
                bool same = ((wwblfu)page).vuhghm.wxoinf == ((wwblfu)destination).vuhghm.wxoinf;
                if (same)
                {
                    return index;
                }
                index++;
            }
            // When no page matches, this returns -1, as for a missing destination.
            return -1;
        }

        private void AddBookmarks(List<PdfBookMark> bookmarks, wwblfw item, int level)
        {
            string text = item.stqsre;
            int pageIndex = GetPageIndex(item.stqsre);

            wwblfy destination = item.stqsre;
            // A null destination gives a null id, and the bookmark is still added.
            string destinationId = destination == null ? null : ((wwblfu)destination).vuhghm.wxoine.ToString();

            PdfBookMark bookmark = new PdfBookMark { IndentLevel = level, PageIndex = pageIndex, Text = text };
            bookmark.lcekfh = destinationId;
            bookmarks.Add(bookmark);

            // Children sit one level deeper than their parent and follow it in the list, so the
            // order is depth-first with each parent first.
            level++;
            foreach (wwblfw child in item.stqsre)
            {
                AddBookmarks(bookmarks, child, level);
            }
        }

        public PdfOutline ymeojj(PdfDocument document)
        {
            List<PdfBookMark> bookmarks = new List<PdfBookMark>();
            // Top-level items start at level 0.
            int level = 0;

            foreach (wwblfw item in source.ccjfyj)
            {
                AddBookmarks(bookmarks, item, level);
            }

            PdfOutline outline = new PdfOutline(bookmarks, document);
            return outline;
        }
    }
}
