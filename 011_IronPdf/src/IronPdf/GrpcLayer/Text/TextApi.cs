using System;
using System.Collections.Generic;
using IronPdf.GrpcLayer.Exceptions;
using ObviLia.Proto;

namespace IronPdf.GrpcLayer.Text
{
    /// <summary>
    /// Used for accessing <see cref="PdfDocument"/> static API
    /// </summary>
    internal static class TextApi
    {
        /// <summary>
        /// Turn all text in a PDF document into a .NET string
        /// </summary>
        /// <param name="pdfDocumentId">Represents a .PDF Document. This is the internal state of the PdfDocument</param>
        /// <param name="pageIndexes">Page Indexes to extract. Null to extract all pages</param>
        /// <returns>A string containing all text within the PDF document</returns>
        internal static string ExtractAllText(PdfDocumentId pdfDocumentId, IEnumerable<int> pageIndexes = null)
        {
            // Extracts text on the engine side and returns it as one string; any failure reported
            // by the engine is thrown here.
            var client = Access.EnsureConnection();
            var request = new ExtractAllTextRequest
            {
                Document = pdfDocumentId.ToProto()
            };

            // A null list leaves PageIndexes empty, which is how the request asks for every page;
            // an empty list sends the same request, so it also reaches the engine as all pages.
            if (pageIndexes != null)
            {
                request.PageIndexes.AddRange(pageIndexes);
            }

            var response = client.PdfDocument_Text_ExtractAllText(request);

            // The engine returns either a result or an exception in one oneof field; the exception
            // case is rethrown as a .NET exception instead of returning an empty string.
            if (response.ResultOrExceptionCase == StringResult.ResultOrExceptionOneofCase.Exception)
            {
                throw ExceptionConverter.FromProto(response.Exception);
            }

            return response.Result;
        }

        /// <summary>
        /// Replaces instances of a text string on a page with another text string.
        /// </summary>
        /// <param name="pdfDocumentId">Represents a .PDF Document. This is the internal state of the PdfDoc.</param>
        /// <param name="pageIndex">The zero-based index of the target page.</param>
        /// <param name="oldText">The existing piece of text to modify. </param>
        /// <param name="newText">The new text to replace it with. Line-positioning will be the same as the original.</param>
        internal static void ReplaceTextOnPage(PdfDocumentId pdfDocumentId, int pageIndex, string oldText, string newText)
        {
            // Replaces text on one zero-based page; nothing is returned, so the only failure
            // signal is the exception thrown below.
            var client = Access.EnsureConnection();

            var request = new ReplaceTextRequest
            {
                Document = pdfDocumentId.ToProto(),
                PageIndex = pageIndex,
                CurrentText = oldText,
                NewText = newText
            };

            var response = client.PdfDocument_Text_ReplaceText(request);

            // EmptyResult carries no value, so checking for the exception case is the only way to
            // learn that the replacement failed.
            if (response.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
            {
                throw ExceptionConverter.FromProto(response.Exception);
            }
        }
    }
}
