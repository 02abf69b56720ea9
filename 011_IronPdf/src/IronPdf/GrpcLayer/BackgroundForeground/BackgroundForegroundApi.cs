/*
 * Lays pages of one PDF behind or on top of pages of a base PDF, both held by the remote service.
 * The two methods build the same AddBackgroundForegroundRequest and call the same remote method.
 * Only the field that carries the layer document differs, BackgroundPdf in one and ForegroundPdf
 * in the other, and that field tells the remote side which way to stack.
 */
using System.Collections.Generic;
using IronPdf.GrpcLayer.Exceptions;
using ObviLia.Proto;

namespace IronPdf.GrpcLayer.BackgroundForeground
{
    internal static class BackgroundForegroundApi
    {
        /// <summary>
        /// backgroundPdfPageIndex picks the single page of the layer document that is used, and it
        /// defaults to 0.
        /// </summary>
        internal static void AddBackground(PdfDocumentId baseDocumentId, PdfDocumentId backgroundDocumentId, IEnumerable<int> basePdfPageIndexes = null, int backgroundPdfPageIndex = 0)
        {
            var client = Access.EnsureConnection();

            var request = new AddBackgroundForegroundRequest
            {
                BackgroundPdf = backgroundDocumentId.ToProto(),
                BasePdf = baseDocumentId.ToProto(),
                LayerPdfPageIndex = backgroundPdfPageIndex
            };
            // With null the BasePdfPages list stays empty, and the request carries no base page
            // numbers.
            if (basePdfPageIndexes != null)
            {
                request.BasePdfPages.AddRange(basePdfPageIndexes);
            }
            var result = client.PdfDocument_BackgroundForeground_AddBackgroundForeground(request);

            if (result.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
            {
                throw result.Exception.FromProto();
            }
        }

        /// <summary>
        /// Same as AddBackground, except the layer document goes into ForegroundPdf.
        /// </summary>
        internal static void AddForeground(PdfDocumentId baseDocumentId, PdfDocumentId foregroundDocumentId, IEnumerable<int> basePdfPageIndexes = null, int foregroundPdfPageIndex = 0)
        {
            var client = Access.EnsureConnection();

            var request = new AddBackgroundForegroundRequest
            {
                ForegroundPdf = foregroundDocumentId.ToProto(),
                BasePdf = baseDocumentId.ToProto(),
                LayerPdfPageIndex = foregroundPdfPageIndex
            };
            if (basePdfPageIndexes != null)
            {
                request.BasePdfPages.AddRange(basePdfPageIndexes);
            }
            var result = client.PdfDocument_BackgroundForeground_AddBackgroundForeground(request);

            if (result.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
            {
                throw result.Exception.FromProto();
            }
        }
    }
}
