/*
 * Flattens the catalog's outline tree into a depth-first list of bookmarks and wraps that list in
 * a PdfOutline. BuildOutline passes each top-level item to AddBookmark, which records its title,
 * depth, page position and destination object id, then recurses into its children. GetPageIndex
 * finds a destination's page position by matching object numbers against the catalog's pages.
 */
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal class PdfOutlineBuilder
    {
        private DocumentCatalog catalog;
        internal PdfOutlineBuilder(DocumentCatalog documentCatalog)
        {
            catalog = documentCatalog;
        }

        private int GetPageIndex(PdfObjectNode destination)
        {
            PdfObjectNode d = destination;
            if (d == null)
            {
                return -1;
            }

            // Counts zero-based page positions; a destination that is the third page returns 2,
            // and no match gives -1.
            int a = 0;
            foreach (PdfObjectNode page in catalog.Pages)
            {
                if (((PdfReferencedObject)page).Reference.ObjectNumber == ((PdfReferencedObject)destination).Reference.ObjectNumber)
                {
                    return a;
                }
                a += 1;
            }

            return -1;
        }

        private void AddBookmark(List<PdfBookMark> bookMarks, OutlineItem item, int indentLevel)
        {
            PdfBookMark eh = default(PdfBookMark);

            string text = item.Title;
            int page = GetPageIndex(item.Destination);
            string title;
            PdfObjectNode parent = item.Destination;
            if (parent != null)
            {
                PdfObjectId objectId = ((PdfReferencedObject)parent).Reference.ObjectId;
                // Stays null when the item has no destination.
                title = objectId.ToString();
            }
            else
            {
                title = null;
            }

            eh = new PdfBookMark()
                     {
                         IndentLevel = indentLevel,
                         PageIndex = page,
                         Text = text,
                     };
            eh.ObjectId = title;
            // The parent is added before its children, so a root at depth 0 directly precedes its
            // children at depth 1.
            bookMarks.Add(eh);
            foreach (OutlineItem child in item.Children)
            {
                AddBookmark(bookMarks, child, indentLevel + 1);
            }
        }

        public PdfOutline BuildOutline(PdfDocument document)
        {
            int indentLevel = 0;
            List<PdfBookMark> bookMarks = new List<PdfBookMark>();
            foreach (OutlineItem item in catalog.OutlineItems)
            {
                AddBookmark(bookMarks, item, indentLevel);
            }

            return new PdfOutline(bookMarks, document);
        }

    }

}
