using System;
using IronPdf.GrpcLayer.Exceptions;
using ObviLia.Proto;
namespace IronPdf.GrpcLayer.Annotation;

/// <summary>
/// Thin wrappers over the rendering service; each call turns a service-side error result into a
/// local exception instead of returning it.
/// </summary>
internal static class AnnotationApi
{
    #region TextAnnotation

    /// <summary>
    /// Adds a text annotation to a PDF document.
    /// </summary>
    /// <param name="pdfDocumentId">Identifier of the pdfDocument.</param>
    /// <param name="textAnnotation">What to display on an annotation.</param>
    /// <param name="pageIndex">The pageIndex of the annotation into. First page is 0.</param>
    /// <param name="x">X coordinate annotation</param>
    /// <param name="y">Y coordinate annotation</param>
    /// <param name="width">Width of the annotation box</param>
    /// <param name="height">Height of the annotation box</param>
    internal static void AddTextAnnotation(
        PdfDocumentId pdfDocumentId,
        IronPdf.Annotations.TextAnnotation textAnnotation,
        int pageIndex,
        int x,
        int y,
        int width = 30,
        int height = 30)
    {
        // Ensures a live connection before building the request, so every call goes to the
        // rendering service.
        var connection = Access.EnsureConnection();
        var annotationRequest = new AddTextAnnotationRequest()
        {
            Document = Services.PdfDocumentApi.ToProto(pdfDocumentId),
            Height = height,
            PageIndex = pageIndex,
            TextAnnotation = textAnnotation.ToProto(),
            Width = width,
            X = x,
            Y = y,
        };

        var result = connection.PdfDocument_Annotation_AddTextAnnotation(annotationRequest);
        // The reply carries either a result or an exception; only the exception case is checked,
        // since adding has nothing to return.
        if (result.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
        {
            // Rethrows the service error as a local exception so callers see failures the same way
            // as local ones.
            throw result.Exception.FromProto();
        }
    }


    internal static int GetAnnotationCount(PdfDocumentId pdfDocumentId, int pageIndex)
    {
        var connection = Access.EnsureConnection();

        var request = new GetAnnotationCountRequest
        {
            Document = Services.PdfDocumentApi.ToProto(pdfDocumentId),
            PageIndex = pageIndex
        };
        var result = connection.PdfDocument_Annotation_GetAnnotationCountRequest(request);

        // Checked before reading Result, because when the exception case is set the count is not
        // meaningful.
        if (result.ResultOrExceptionCase == IntResult.ResultOrExceptionOneofCase.Exception)
        {
            throw result.Exception.FromProto();
        }

        return result.Result;
    }

    #endregion
}
