/*
 * Wraps the service's page operations for a document identified by PdfDocumentId: removing,
 * copying, inserting, appending, rotating, resizing and listing pages, and merging whole
 * documents. Each method gets the client, fills one request, makes one call and throws any
 * exception the service returns. Merge and copy return the id of a new document. AppendPdf makes
 * two calls, reading the page list first to work out where the inserted pages go.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IronPdf.GrpcLayer.Exceptions;
using IronPdf.Pages;
using IronPdf.Rendering;
using ObviLia.Proto;

namespace IronPdf.GrpcLayer.Page
{
    internal static class PageApi
    {
        internal static void RemovePage(PdfDocumentId pdfDocumentId, IEnumerable<int> pageIndexes)
        {
            var client = Access.EnsureConnection();
            
            var request = new RemovePagesRequest
            {
                Document = pdfDocumentId.ToProto()
            };
            // pageIndexes is passed straight to AddRange without a null check and is enumerated
            // here, before the call.
            request.PageIndexes.AddRange(pageIndexes);
            
            var result = client.PdfDocument_Page_RemovePages(request);

            if (result.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
                throw result.Exception.FromProto();
        }

        internal static PdfDocumentId MergePage(IEnumerable<PdfDocumentId> pdfDocumentIds)
        {
            var client = Access.EnsureConnection();
            
            var request = new PdfDocumentMergeRequest();
            // The repeated field keeps the order of pdfDocumentIds, so the documents appear in the
            // request in the order given.
            request.Documents.AddRange(pdfDocumentIds.Select(x => x.ToProto()));
            
            var result = client.PdfDocument_Page_Merge(request);

            if (result.ResultOrExceptionCase == PdfDocumentResult.ResultOrExceptionOneofCase.Exception)
                throw result.Exception.FromProto();

            // The target-typed new wraps the returned DocumentId in a PdfDocumentId for the merged
            // document.
            return new(result.Result.DocumentId);
        }

        /// <summary>
        /// atIndex defaults to 0 and is sent unchanged, with no range check against the main
        /// document's page count.
        /// </summary>
        internal static void InsertPage(PdfDocumentId mainPdfDocumentId, PdfDocumentId anotherPdfId, int atIndex = 0)
        {
            var client = Access.EnsureConnection();
            var request = new PdfDocumentInsertRequest
            {
                MainDocument = mainPdfDocumentId.ToProto(),
                InsertionIndex = atIndex,
                InsertedDocument = anotherPdfId.ToProto()
            };
            
            var result = client.PdfDocument_Page_InsertPdf(request);

            if (result.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
                throw result.Exception.FromProto();
        }
        
        internal static void AppendPdf(PdfDocumentId mainPdfDocumentId, PdfDocumentId anotherPdfId)
        {
            var client = Access.EnsureConnection();
            // InsertionIndex is the main document's current page count. GetPdfPages fetches it
            // inside the initializer, so a separate call runs before the insert; for a three-page
            // document the index is 3.
            var request = new PdfDocumentInsertRequest
            {
                MainDocument = mainPdfDocumentId.ToProto(),
                InsertionIndex = GetPdfPages(mainPdfDocumentId).Count(),
                InsertedDocument = anotherPdfId.ToProto()
            };
            
            var result = client.PdfDocument_Page_InsertPdf(request);

            if (result.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
                throw result.Exception.FromProto();
        }
        
        internal static void SetPagesRotations(PdfDocumentId pdfDocumentId, Rendering.PdfPageRotation pageRotation, IEnumerable<int> pageIndexes = null)
        {
            var client = Access.EnsureConnection();

            var request = new SetPagesRotationRequest()
            {
                Document = pdfDocumentId.ToProto(),
                PageRotation = pageRotation.ToProto()
            };

            // When pageIndexes is null, the request carries no indexes, only the document and the
            // rotation.
            if (pageIndexes != null)
                request.PageIndexes.AddRange(pageIndexes);
            
            var result = client.PdfDocument_Page_SetPagesRotation(request);

            if (result.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
                throw result.Exception.FromProto();
        }
        
        internal static PdfDocumentId CopyPage(PdfDocumentId pdfDocumentId, IEnumerable<int> pageIndexes)
        {
            var client = Access.EnsureConnection();

            var request = new CopyPagesRequest
            {
                Document = pdfDocumentId.ToProto()
            };
            request.PageIndexes.AddRange(pageIndexes);
            
            var result = client.PdfDocument_Page_CopyPages(request);

            if (result.ResultOrExceptionCase == PdfDocumentResult.ResultOrExceptionOneofCase.Exception)
                throw result.Exception.FromProto();

            // The copied pages come back as a separate document, and its id is wrapped the same
            // way as in MergePage.
            return new(result.Result.DocumentId);
        }

        internal static IEnumerable<PdfPage> GetPdfPages(PdfDocumentId pdfDocumentId)
        {
            var client = Access.EnsureConnection();
            
            var request = new GetPagesRequest
            {
                Document = pdfDocumentId.ToProto()
            };
            
            var result = client.PdfDocument_Page_GetPages(request);

            if (result.ResultOrExceptionCase == GetPagesResult.ResultOrExceptionOneofCase.Exception)
                throw result.Exception.FromProto();

            // The service call and the exception check run as soon as GetPdfPages is called.
            // Select is lazy, though, so each enumeration of the returned sequence builds new
            // PdfPage objects from the copied list. AppendPdf's Count() enumerates it once.
            return result.Result.Pages
                .ToList()
                .Select(x => new PdfPage(x.Height, x.Width, x.PrintHeight, x.PrintWidth, x.PageRotation.FromProto()));
        }

        /// <summary>
        /// Resizes the one page at pageIndex, sending the width and height unchanged.
        /// </summary>
        internal static void ResizePage(PdfDocumentId pdfDocumentId, int pageIndex, double pageWidth, double pageHeight)
        {
            var client = Access.EnsureConnection();

            var request = new ResizePageRequest
            {
                Document = pdfDocumentId.ToProto(),
                PageIndex = pageIndex,
                PageWidth = pageWidth,
                PageHeight = pageHeight
            };

            var result = client.PdfDocument_Page_ResizePage(request);

            if (result.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
                throw result.Exception.FromProto();
        }
    }
}
