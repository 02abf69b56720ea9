using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A helper class to convert Pdfium bookmarks to outline bookmarks
    /// </summary>
    internal class OutlineHelper
    {
        private PdfiumTableOfContents tableOfContents;
        internal OutlineHelper(PdfiumTableOfContents tableOfContents)
        {
            this.tableOfContents = tableOfContents;
        }

        /// <summary>
        /// Returns the zero-based position of the destination's page among PageDestinations,
        /// matched by base object address, or -1 when there is no destination or no page matches.
        /// </summary>
        private int getPage(PdfiumDestination destination)
        {
            if (destination == null)
                return -1;

            int index = 0;
            foreach (var page in tableOfContents.PageDestinations)
            {
                if (page.BaseObject.Address == destination.BaseObject.Address)
                {
                    return index;
                }

                index++;
            }
            return -1;
        }

        private void AddBookMark(List<PdfBookMark> pdfBookMarks, PdfiumBookmark item, int indent)
        {
            PdfBookMark bookMark = null;
            string title = item.Title;
            int pageCount = getPage(item.Destination);

            string actionType;
            // A bookmark without a destination gets page -1 and a null action type.
            if (item.Destination == null)
            {
                actionType = null;
            }
            else
            {
                actionType = item.Destination.BaseObject.DestinationType.ToString();
            }

            bookMark = new PdfBookMark()
            {
                IndentLevel = indent,
                PageIndex = pageCount,
                Text = title
            };
            bookMark.ActionType = actionType;
            pdfBookMarks.Add(bookMark);
            // Children are added right after their parent, depth first, so the flat list keeps
            // document order and IndentLevel can rebuild the tree.
            foreach (var child in item.Children)
            {
                AddBookMark(pdfBookMarks, child, indent + 1);
            }
        }

        /// <summary>
        /// Builds the outline of the document from its bookmark tree.
        /// </summary>
        /// <param name="pdfDocument">The document</param>
        /// <returns>The outline</returns>
        public PdfOutline GetBookMarks(PdfDocument pdfDocument)
        {
            // Top-level bookmarks start at depth 0; each level of nesting adds one.
            int indent = 0;
            var result = new List<PdfBookMark>();
            foreach (var item in tableOfContents.Bookmarks)
            {
                AddBookMark(result, item, indent);
            }
            return new PdfOutline(result, pdfDocument);
        }
    }
}
