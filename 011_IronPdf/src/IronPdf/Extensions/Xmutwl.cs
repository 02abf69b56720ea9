/*
 * Turns a tree of outline nodes into a flat bookmark list for a PdfDocument. thtbrb starts at each
 * top-level node with depth 0. AddBookmarks records each node before its children, so the list
 * keeps the tree order. The page index of each bookmark is its node's position in the outline's
 * page list.
 */
using System.Collections.Generic;
using IronPdf.Bookmarks;

namespace IronPdf.Extensions
{
    internal class xmutwl
    {
        private xmuyph outline;

        internal xmutwl(xmuyph sw)
        {
            this.outline = sw;
        }

        /// <summary>
        /// Compares wigxap values, so a match on the third entry returns 2. A null page or no match
        /// returns -1.
        /// </summary>
        private int FindPageIndex(xmuyqc page)
        {
            var currentNode = page;

            if (currentNode == null)
            {
                return -1;
            }
            var i = 0;

            foreach (var outlineItem in outline.jcvxcv)
            {
                if (outlineItem.qhbuup.wigxap == page.qhbuup.wigxap)
                {
                    return i;
                }

                ++i;
            }

            return -1;
        }

        private void AddBookmarks(List<PdfBookMark> bookmarks, xmuyqa node, int level)
        {
            var text = node.nfcgxp;
            var pageIndex = FindPageIndex(node.nfcgxf);
            // A node with no page gets a null destination and a page index of -1.
            var destination = node.nfcgxf == null ? null : node.nfcgxf.qhbuup.wigxao.ToString();

            var current = new PdfBookMark
            {
                IndentLevel = level,
                PageIndex = pageIndex,
                Text = text
            };
            current.yeelgm = destination;
            bookmarks.Add(current);

            // Children get one level more than their parent: a root at 0 with two children gives
            // levels 0, 1, 1.
            level++;
            foreach (var child in node.nfcgxj)
                AddBookmarks(bookmarks, child, level);
        }

        public PdfOutline thtbrb(PdfDocument tb)
        {
            var deepth = 0;
            var items = new List<PdfBookMark>();
            foreach (var outlineNode in outline.jcvxcr)
                AddBookmarks(items, outlineNode, deepth);
            return new PdfOutline(items, tb);
        }
    }
}
