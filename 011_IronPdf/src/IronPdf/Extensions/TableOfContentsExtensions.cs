using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions {
    /// <summary>
    /// Extensions for table of contents parsing.
    /// </summary>
    internal class TableOfContentsExtensions {
        private ywniph tableOfContents;

        /// <summary>
        /// Initializes the internal list to operate on.
        /// </summary>
        /// <param name="tableOfContents">The table of contents list.</param>
        internal TableOfContentsExtensions(ywniph tableOfContents) {
            this.tableOfContents = tableOfContents;
        }

        /// <summary>
        /// Gets the page index from the table of contents entry.
        /// </summary>
        /// <param name="target">The table of contents entry.</param>
        /// <returns>The index of the page the entry points to, or -1 when there is no entry.</returns>
        private int GetPageIndex(ywniqc target) {
            if (target == null) {
                return -1;
            }

            int index = 0;
            foreach (ywniqc value in this.tableOfContents.hylhef) {
                // Entries match by the asblvn value alone, so the first entry sharing it wins even
                // if later entries share it too.
                if (value.eluktc.asblvn == target.eluktc.asblvn) {
                    return index;
                }

                index++;
            }

            // When no entry matches, the loop runs out and the result is -1.
            return -1;
        }

        /// <summary>
        /// Creates an internal list of bookmarks from a root table of contents entry.
        /// </summary>
        /// <param name="bookmarks">The current list of bookmarks.</param>
        /// <param name="entry">The table of content entry to convert.</param>
        /// <param name="indentLevel">The indent level for the entry.</param>
        private void AddBookmarks(
            List<PdfBookMark> bookmarks,
            ywniqa entry,
            int indentLevel) {
            int pageIndex = this.GetPageIndex(entry.jyaahv);
            string text = entry.jyaaif;
            // With no jyaahv the destination stays null while the page index from GetPageIndex is
            // -1.
            string destination =
                entry.jyaahv == null ? null : entry.jyaahv.eluktc.asblvm.ToString();
            PdfBookMark bookmark = new PdfBookMark() { IndentLevel = indentLevel, PageIndex = pageIndex, Text = text };
            bookmark.gnlsdw = destination;
            // The parent is added before its children, so the flat list stays in depth-first
            // reading order.
            bookmarks.Add(bookmark);
            indentLevel += 1;
            // Children sit one level deeper than their parent: a root at 0 gives children at 1 and
            // grandchildren at 2.
            foreach (ywniqa child in entry.jyaahz) {
                this.AddBookmarks(bookmarks, child, indentLevel);
            }
        }

        /// <summary>
        /// Generates a list of bookmarks from a table of contents input.
        /// </summary>
        /// <param name="document">The PdfDocument to reference when generating the bookmarks list.</param>
        /// <returns>A list of bookmark objects.</returns>
        public PdfOutline GetOutline(PdfDocument document) {
            // Every root entry starts at level 0, since AddBookmarks increments only its own copy
            // of the level.
            int indentLevel = 0;
            List<PdfBookMark> bookmarks = new List<PdfBookMark>();
            foreach (ywniqa entry in this.tableOfContents.hylheb) {
                this.AddBookmarks(bookmarks, entry, indentLevel);
            }

            return new PdfOutline(bookmarks, document);
        }
    }
}
