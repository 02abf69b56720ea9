/*
 * Asks the remote service to recompress the images of a document, and throws any remote exception
 * it reports.
 */
using IronPdf.GrpcLayer.Exceptions;
using ObviLia.Proto;

namespace IronPdf.GrpcLayer.Compress
{
    internal static class CompressApi
    {
        /// <summary>
        /// quality and scaleToVisibleSize are passed on unchanged, with no range check at this
        /// level.
        /// </summary>
        internal static void CompressImage(PdfDocumentId baseDocumentId, int quality, bool scaleToVisibleSize = false)
        {
            var client = Access.EnsureConnection();

            var request = new CompressImagesRequest
            {
                Document = baseDocumentId.ToProto(),
                Quality = quality,
                ScaleToVisibleSize = scaleToVisibleSize
            };
            var result = client.PdfDocument_Compress_CompressImages(request);

            if (result.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
            {
                throw result.Exception.FromProto();
            }
        }
    }
}
