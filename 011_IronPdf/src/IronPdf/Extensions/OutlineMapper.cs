using System.Collections.Generic;
using IronPdf.Bookmarks;

namespace IronPdf.Extensions
{
    /// <summary>
    /// This class is responsible for mapping native wkhtmltopdf outline node to a PdfOutline.
    /// </summary>
    internal class OutlineMapper
    {
        private curbhj OutlineRoot;

        /// <summary>
        /// Initializes a new instance of the <see cref="OutlineMapper"/> class.
        /// </summary>
        /// <param name="documentOutline">The document outline.</param>
        internal OutlineMapper(curbhj documentOutline)
        {
            OutlineRoot = documentOutline;
        }

        /// <summary>
        /// Returns index of an item node
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        private int GetItemIndex(curbie item)
        {
            var itemIndex = 0;

            if (item == null)
            {
                return -1;
            }

            foreach (curbie node in OutlineRoot.mmvczr)
            {
                if (node.gewjhy.whtvai == item.gewjhy.whtvai)
                    return itemIndex;
                itemIndex++;
            }

            return -1;
        }

        /// <summary>
        /// Adds the node.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <param name="outlineItem">The outline item.</param>
        /// <param name="indentLevel">The indent level.</param>
        private void AddNode(List<PdfBookMark> items, curbic outlineItem, int indentLevel)
        {
            PdfBookMark bookmark = null;

            string text = outlineItem.emnpqe;
            int pageIndex = GetItemIndex(outlineItem.emnppu);
            string ancestorIndex = outlineItem.emnppu?.gewjhy.whtvah.ToString();

            if (outlineItem.ohtubd)
            {
                indentLevel++;
                bookmark.UniqueName = ancestorIndex;
            }
            else
            {
                bookmark = new PdfBookMark
                {
                    IndentLevel = indentLevel,
                    PageIndex = pageIndex,
                    Text = text
                };

                items.Add(bookmark);
            }

            foreach (var childOutlineItem in outlineItem.emnppy)
            {
                AddNode(items, childOutlineItem, indentLevel);
            }
        }

        /// <summary>
        /// Maps wkhtmltopdf outline event data to PdfOutline.
        /// </summary>
        /// <returns></returns>
        public PdfOutline MapOutline(PdfDocument pdfDocument)
        {
            var rootIndentLevel = 0;
            var items = new List<PdfBookMark>();
            foreach (curbic outlineItem in OutlineRoot.mmvczn)
            {
                AddNode(items, outlineItem, rootIndentLevel);
            }

            return new PdfOutline(items, pdfDocument);
        }
    }
}
