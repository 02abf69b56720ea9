/*
 * Reads and inserts the bookmarks of a PDF held by the remote service. Each call gets a client
 * from Access.EnsureConnection and sends the document id. A remote exception in the result's oneof
 * is mapped and thrown. Results are turned into local types by the FromProto extensions in
 * BookmarkConverter. GetBookmarks returns a GrpcBookmarkCollection. GetBookmarksDescriptor returns
 * a list of BookmarkDescriptor entries that carry text, page index and a Hierarchy value.
 */
using System;
using System.Collections.Generic;
using IronPdf.GrpcLayer.Exceptions;
using IronPdf.GrpcLayer.HeaderFooter;
using ObviLia.Proto;
using ProtoBookmark = ObviLia.Proto.Bookmark;
using ProtoBookmarkCollection = ObviLia.Proto.BookmarkCollection;
using ProtoBookmarkDescriptor = ObviLia.Proto.BookmarkDescriptor;
using ProtoBookmarkDescriptorCollection = ObviLia.Proto.BookmarkDescriptorCollection;
using ProtoBookmarkDestinations = ObviLia.Proto.BookmarkDestinations;

namespace IronPdf.GrpcLayer.Bookmark
{
    internal static class BookmarkApi
    {
        internal static GrpcBookmarkCollection GetBookmarks(PdfDocumentId pdfDocumentId)
        {
            var client = Access.EnsureConnection();

            var request = new GetBookmarksRequest
            {
                Document = pdfDocumentId.ToProto(),
            };
            var result = client.PdfDocument_Bookmark_GetBookmarks(request);

            if (result.ResultOrExceptionCase == GetBookmarksResult.ResultOrExceptionOneofCase.Exception)
            {
                throw result.Exception.FromProto();
            }

            // An empty or absent collection becomes an empty GrpcBookmarkCollection, so callers
            // never get null.
            return result.Result.FromProto();
        }

        /// <summary>
        /// parentText and previousText are optional, and a null for either leaves that field unset
        /// in the request.
        /// </summary>
        internal static void InsertBookmark(PdfDocumentId pdfDocumentId, int pageIndex, string text, string parentText = null, string previousText = null)
        {
            var client = Access.EnsureConnection();

            var request = new InsertBookmarkRequest
            {
                Document = pdfDocumentId.ToProto(),
                PageIndex = pageIndex,
                Text = text
            };
            // Google.Protobuf string setters throw on null, so each optional text is assigned only
            // when present.
            if (parentText != null)
            {
                request.ParentText = parentText;
            }
            if (previousText != null)
            {
                request.PreviousText = previousText;
            }
            var result = client.PdfDocument_Bookmark_InsertBookmark(request);

            if (result.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
            {
                throw result.Exception.FromProto();
            }
        }

        /// <summary>
        /// The descriptor list is fetched in one unary call and converted by BookmarkConverter.
        /// </summary>
        internal static List<BookmarkDescriptor> GetBookmarksDescriptor(PdfDocumentId pdfDocumentId)
        {
            var client = Access.EnsureConnection();

            var request = new GetBookmarksDescriptorRequest
            {
                Document = pdfDocumentId.ToProto(),
            };
            var result = client.PdfDocument_Bookmark_GetBookmarksDescriptor(request);

            if (result.ResultOrExceptionCase == GetBookmarksDescriptorResult.ResultOrExceptionOneofCase.Exception)
            {
                throw result.Exception.FromProto();
            }

            // Null or empty results come back as a new empty list.
            return result.Result.FromProto();
        }
    }
}
