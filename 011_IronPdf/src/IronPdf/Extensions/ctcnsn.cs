/*
 * Builds a flat list of PdfBookMark entries from a document outline tree in depth-first pre-order
 * and wraps it in a PdfOutline. ymberx walks the top-level entries, and AddBookmarks records each
 * entry with its nesting level before recursing into its children. GetPageIndex resolves a
 * destination to a page position by comparing an identifier against each page in order. A missing
 * destination gives page index -1 and a null reference.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    using ctcqfa = ctcrst;

    internal class ctcnsn
    {
        private ctcrfg outlineSource;

        internal ctcnsn(ctcrfg source) { outlineSource = source; }

        /// <summary>
        /// Linear scan that returns the zero-based position of the first page with a matching
        /// identifier, so a match on the third page gives 2. A null target or no match gives -1.
        /// </summary>
        private int GetPageIndex(ctcrgb target)
        {
            if (target == null)
                return -1;
            var index = (int)ctcqfa.rxbajm(0);
            foreach (ctcrgb page in outlineSource.jmopcj)
            {
                if (((ctcrfx)page).psodar.gqpugl == ((ctcrfx)target).psodar.gqpugl)
                    return index;
                index += (int)ctcqfa.rxbajm(1);
            }

            return -1;
        }

        private void AddBookmarks(List<PdfBookMark> bookmarks, ctcrfz item, int level)
        {
            PdfBookMark bookmark = default(PdfBookMark);
            string title = item.rlejuj;
            string text = title;
            int pageIndex = GetPageIndex(item.rlejuj);
            ctcrgb destination = item.rlejuj;
            string reference;
            if (destination != null)
            {
                var value = ((ctcrfx)destination).psodar.gqpugk;
                reference = value.ToString();
            }
            else
            {
                reference = null;
            }

            bookmark = new PdfBookMark
            {
                IndentLevel = level,
                PageIndex = pageIndex,
                Text = text
            };
            bookmarks.Add(bookmark);
            bookmark.ynfadh = reference;
            // Children are recorded at level + 1. Because int is passed by value, this increment
            // does not change the caller's level for sibling entries.
            level += ctcqfa.rxbajm(1);
            foreach (ctcrfz child in item.rlejuj)
            {
                AddBookmarks(bookmarks, child, level);
            }
        }

        public PdfOutline ymberx(PdfDocument document)
        {
            int level = (int)ctcqfa.rxbajm(0);
            List<PdfBookMark> bookmarks = new List<PdfBookMark>();
            // Top-level entries start at level 0. Each entry is followed by its whole subtree
            // before the next sibling is added.
            foreach (ctcrfz entry in outlineSource.jmopcj)
            {
                var current = entry;
                AddBookmarks(bookmarks, current, level);
            }

            return new PdfOutline(bookmarks, document);
        }
    }
}
