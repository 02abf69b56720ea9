/*
 * Flattens a tree of outline entries into a list of PdfBookMark records, each holding its text,
 * indent level, the position of its target page in the document's page sequence and a destination
 * identifier.
 */
namespace IronPdf.Extensions
{
    class jycwpd
    {
        jydans document;

        internal jycwpd(jydans el)
        {
            document = el;
        }

        /// <summary>
        /// Finds the page by comparing the kapggr value of each page's fnphyt with that of the
        /// given page, and returns -1 for null or when no page matches.
        /// </summary>
        int GetPageIndex(jydaol em)
        {
            if (em == null)
            {
                return -1;
            }

            int index = jydelg.pobmof(0);
            foreach (jydaol page in document.ujhdaw)
            {
                bool isMatch = ((jydaoh)page).fnphyt.kapggr == ((jydaoh)em).fnphyt.kapggr;
                if (isMatch)
                {
                    return index;
                }

                index += jydelg.pobmof(1);
            }

            return -1;
        }

        /// <summary>
        /// Walks the tree depth-first, adding the parent before its children, so the list keeps
        /// outline order and the children get the raised level.
        /// </summary>
        void AddBookmarks(System.Collections.Generic.List<PdfBookMark> en, jydaoj a, int b)
        {
            string text = a.fcvdeg;
            int pageIndex = GetPageIndex(a.fcvdeg);
            jydaol destination = a.fcvdeg;
            // When there is no destination, the destination name stays null.
            string destinationName = destination != null ? ((jydaoh)destination).fnphyt.kapggq.ToString() : null;

            PdfBookMark bookmark = new PdfBookMark() { IndentLevel = b, PageIndex = pageIndex, Text = text };
            bookmark.kwwmjf = destinationName;
            en.Add(bookmark);
            b += jydelg.pobmof(1);

            foreach (jydaoj child in a.fcvdeg)
            {
                AddBookmarks(en, child, b);
            }
        }
    }
}
