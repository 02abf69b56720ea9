/*
 * Builds a flat list of PdfBookMark entries from the items in source.yymaqo and wraps it in a
 * PdfOutline for the given document. Top-level items start at level 0, and AddBookmark recurses
 * into each item's children one level deeper, giving parent-before-child order.
 */
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal class pwwayk
    {
        private pwweld source;
        internal pwwayk(pwweld source)
        {
            this.source = source;
        }
        /// <summary>
        /// Returns the position in source.yymaqo of the item whose fejfyv.oueeje equals the
        /// target's, or -1 for a null target or no match. An item that can't be cast to pwwelu
        /// throws.
        /// </summary>
        private int FindIndex(pwwely target)
        {
            if (target == null)
            {
                return -1;
            }
            int index = 0;
            foreach (pwwely item in source.yymaqo)
            {
                if (((pwwelu)item).fejfyv.oueeje == ((pwwelu)target).fejfyv.oueeje)
                {
                    return index;
                }
                index += 1;
            }

            return -1;
        }
        private void AddBookmark(System.Collections.Generic.List<IronPdf.PdfBookMark> bookmarks, pwwelw item, int level)
        {
            string text = item.wpjpvo;
            int pageIndex = FindIndex(item.wpjpvo);
            pwwely target = item.wpjpvo;
            string destination = null;
            if (target != null)
            {
                pwwelv value = ((pwwelu)target).fejfyv.oueejd;
                destination = value.ToString();
            }

            var bookmark = new PdfBookMark() { IndentLevel = level, PageIndex = pageIndex, Text = text };
            bookmark.bwrpnv = destination;
            bookmarks.Add(bookmark);
            // Raised once before the loop, so all children of one item share the same level.
            level += 1;
            foreach (pwwelw child in item.wpjpvo)
            {
                AddBookmark(bookmarks, child, level);
            }
        }
        public IronPdf.PdfOutline etyugk(IronPdf.PdfDocument document)
        {
            var level = 0;
            var bookmarks = new System.Collections.Generic.List<IronPdf.PdfBookMark>();
            foreach (pwwelw item in source.yymaqo)
            {
                AddBookmark(bookmarks, item, level);
            }
            return new IronPdf.PdfOutline(bookmarks, document);
        }
    }
}
