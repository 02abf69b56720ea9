/*
 * Flattens a bookmark tree into a list of PdfBookMark entries in depth-first pre-order, recording
 * each node's nesting depth and the zero-based index of its target page in the document given to
 * the constructor. AddBookmark adds a node and then recurses into its children one level deeper.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class BookmarkCollector
    {
        private ggagfp document;

        internal BookmarkCollector(ggagfp ee)
        {
            document = ee;
        }

        /// <summary>
        /// Returns -1 for a null target; otherwise returns the first page whose identifier matches
        /// the target's. For example, a match on the third page gives 2.
        /// </summary>
        private int GetPageIndex(ggaggi target)
        {
            if (target == null)
            {
                return -1;
            }
            int pageIndex = 0;
            foreach (var page in document.wohkrz)
            {
                bool found = ((ggagge)page).onqedu.vurrpt == ((ggagge)target).onqedu.vurrpt;
                if (found)
                {
                    return pageIndex;
                }
                pageIndex++;
            }
            // No page matched, so the result is -1.
            return -1;
        }

        private void AddBookmark(List<PdfBookMark> bookmarks, ggaggg node, int indentLevel)
        {
            var text = node.byfbrq;
            var pageIndex = GetPageIndex(node.byfbrq);
            ggaggi target = node.byfbrq;
            // A null target leaves the bookmark with no id.
            var id = target == null ? null : ((ggagge)target).onqedu.vurrps.ToString();
            var bookmark = new PdfBookMark
            {
                IndentLevel = indentLevel,
                PageIndex = pageIndex,
                Text = text
            };
            bookmark.scyqyi = id;
            bookmarks.Add(bookmark);
            // Children follow their parent, so a root at level 0 with one child yields entries at
            // levels 0 then 1.
            foreach (ggaggg child in node.byfbrq)
            {
                AddBookmark(bookmarks, child, indentLevel + 1);
            }
        }
    }
}
