/*
 * Flattens the document's outline tree into a depth-first list of bookmarks, each recording its
 * nesting depth, title, destination page position and destination reference type. BuildOutline
 * walks the top-level outline nodes and hands each to the recursive GetPdfBookMarks, which uses
 * GetPageIndex to resolve pages against the same tree's page list.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{

    internal class BookMarkBuilder
    {
        PdfDocumentTree PageResolver;
        internal BookMarkBuilder(PdfDocumentTree gotoPageResolver)
        {
            this.PageResolver = gotoPageResolver;
        }

        /// <summary>
        /// Returns the zero-based position in PageResolver.Pages by comparing object numbers, not
        /// instances; a null page gives -1.
        /// </summary>
        int GetPageIndex(PdfPageObject page)
        {
            if (page == null)
            {
                return -1;
            }

            int index = 0;
            foreach (PdfPageObject candidate in PageResolver.Pages)
            {
                if (candidate.Reference.ObjectNumber == page.Reference.ObjectNumber)
                {
                    return index;
                }
                index += 1;
            }
            // When no page matches, the result is -1.
            return -1;
        }

        void GetPdfBookMarks(List<PdfBookMark> outList, PdfOutlineNode rawOutlineNode, int currentIndent)
        {
            PdfBookMark rs;
            string text = rawOutlineNode.Text;
            int childPageIndex = GetPageIndex(rawOutlineNode.DestinationPage);

            PdfPageObject destinationPage = rawOutlineNode.DestinationPage;
            // Without a destination page the type name stays null, matching the -1 page index.
            string strDestinationType = destinationPage == null ? null : destinationPage.Reference.Type.ToString();

            rs = new PdfBookMark
            {
                IndentLevel = currentIndent,
                PageIndex = childPageIndex,
                Text = text
            };
            rs.DestinationTypeName = strDestinationType;
            // The parent goes into the list before its children, giving pre-order: a top-level
            // node has depth 0, its child 1, and its grandchild 2. Because the increment only
            // changes this call's copy, siblings keep the same depth.
            currentIndent += 1;
            outList.Add(rs);

            foreach (PdfOutlineNode childNode in rawOutlineNode.Children)
            {
                GetPdfBookMarks(outList, childNode, currentIndent);
            }
        }

        public PdfOutline BuildOutline(PdfDocument references)
        {
            int currentIndent = 0;
            List<PdfBookMark> rs = new List<PdfBookMark>();

            // Every top-level node starts at depth 0, and references is only passed on to
            // PdfOutline.
            foreach (PdfOutlineNode child1 in PageResolver.Outlines)
            {
                GetPdfBookMarks(rs, child1, currentIndent);
            }
            return new PdfOutline(rs, references);
        }
    }

}
