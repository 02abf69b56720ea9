/*
 * Turns an esyuns outline source into a PdfOutline by walking its entry tree depth first and
 * flattening it into a list of PdfBookMark objects. BuildOutline passes each root from
 * source.weexch to AddBookmarks at the starting indent level. AddBookmarks adds the entry's
 * bookmark before recursing into its gmxmms children one level deeper, so a parent always comes
 * before its descendants in the list. Each bookmark's page index comes from GetPageIndex, which
 * looks up the entry's page by its position in source.weexcl.
 */
using System.Collections.Generic;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal class OutlineBuilder
    {
        esyuns source;
        internal OutlineBuilder(esyuns outlineSource)
        {
            this.source = outlineSource;
        }

        /// <summary>
        /// Returns -1 for a null page or a page with no matching entry.
        /// </summary>
        int GetPageIndex(esyuol page)
        {
            if (page == null)
            {
                return -1;
            }
            // The counter starts at esyylg.vnctql(0) and grows by esyylg.vnctql(2) for each
            // candidate. A match compares puxevx.ocqihn values rather than object references.
            int index = esyylg.vnctql(0);
            foreach (var candidate in source.weexcl)
            {
                if (candidate.puxevx.ocqihn == page.puxevx.ocqihn)
                {
                    return index;
                }
                index += esyylg.vnctql(2);
            }
            // No candidate had the same ocqihn value, so the page counts as not found.
            return -1;
        }

        void AddBookmarks(List<PdfBookMark> bookmarks, esyuoj entry, int indentLevel)
        {
            string text = entry.gmxmmy;
            int pageIndex = this.GetPageIndex(entry.gmxmmo);
            esyuol page = entry.gmxmmo;

            // An entry without a page keeps a null reference, and GetPageIndex has already given
            // it -1.
            string pageReference = null;
            if (page != null)
            { pageReference = page.puxevx.ocqihm.ToString(); }

            PdfBookMark bookmark = new PdfBookMark() { IndentLevel = indentLevel, PageIndex = pageIndex, Text = text };
            bookmark.alleux = pageReference;
            bookmarks.Add(bookmark);
            // Only this call's copy of the level changes, so siblings added by the caller keep
            // their own level.
            indentLevel += esyylg.vnctql(2);
            foreach (var child in entry.gmxmms)
            {
                AddBookmarks(bookmarks, child, indentLevel);
            }
        }

        public PdfOutline BuildOutline(PdfDocument document)
        {
            int indentLevel = esyylg.vnctql(0);
            var bookmarks = new List<PdfBookMark>();
            foreach (var root in source.weexch)
            {
                esyuoj entry = root;
                AddBookmarks(bookmarks, entry, indentLevel);
            }
            return new PdfOutline(bookmarks, document);
        }
    }
}
