/*
 * Sends header and footer requests for a document over the rendering connection and turns any
 * error it reports into a thrown exception. The text variants build one AddTextHeaderFooterRequest
 * and make a single call. The HTML variants open a client stream, write an info message first,
 * then the HTML in chunks, and complete the stream before blocking on the response. Header and
 * footer methods differ only in the IsHeader flag they set, and every method blocks the calling
 * thread until the reply arrives.
 */
using Grpc.Core;
using IronPdf.GrpcLayer.Converters;
using IronPdf.GrpcLayer.Exceptions;
using IronPdf.GrpcLayer.Utils;
using IronPdf.Rendering;
using IronSoftware.Drawing;
using ObviLia.Proto;
using System.Collections.Generic;

namespace IronPdf.GrpcLayer.HeaderFooter
{
	internal static class HeaderFooterApi
	{
		/// <summary>
		/// Builds the whole request as one object, so margins, title, the three text slots, font
		/// and divider settings travel together, and IsHeader true makes the shared request type a
		/// header. A null index list adds nothing to TargetPageIndexes and leaves it empty. Any
		/// other list is added in full, with no range or duplicate check here.
		/// </summary>
		internal static void AddTextHeader(PdfDocumentId pdfDocumentId, TextHeaderFooter header, int firstPageNumber = 1, IEnumerable<int> pageIndexesToAddHeadersTo = null, double marginLeftMm = 0, double marginRightMm = 0, double marginTopMm = 0, double marginBottomMm = 0, string pdfTitle = "")
		{
			var connection = Access.EnsureConnection();
			var request = new AddTextHeaderFooterRequest
			{
				Document = PdfDocumentApi.ToProto(pdfDocumentId),
				FirstPageNumber = firstPageNumber,
				MarginLeftMm = marginLeftMm,
				MarginRightMm = marginRightMm,
				MarginTopMm = marginTopMm,
				MarginBottomMm = marginBottomMm,
				PdfTitle = pdfTitle.NullGuard(),

				LeftText = header.LeftText.NullGuard(),
				CenterText = header.CenterText.NullGuard(),
				RightText = header.RightText.NullGuard(),
				DrawDividerLine = header.DrawDividerLine,
				Font = HeaderFooterConverter.ToProto(header.Font),
				FontSize = header.FontSize,

				IsHeader = true,
				DividerLineColor = header.DrawDividerLineColor.ToHtmlCssColorCode()
			};
			if (pageIndexesToAddHeadersTo != null)
				request.TargetPageIndexes.AddRange(pageIndexesToAddHeadersTo);

			// The reply holds either a result or an exception, and only the exception case throws,
			// so an empty success returns normally.
			var resultObject = connection.PdfDocument_HeaderFooter_AddTextHeaderFooter(request);
			if (resultObject.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
				throw ExceptionConverter.FromProto(resultObject.Exception);
		}

		/// <summary>
		/// Mirrors AddTextHeader except that IsHeader is false, so a change to the request layout
		/// belongs in both methods.
		/// </summary>
		internal static void AddTextFooter(PdfDocumentId pdfDocumentId, TextHeaderFooter footer, int firstPageNumber = 1, IEnumerable<int> pageIndexesToAddFootersTo = null, double marginLeftMm = 0, double marginRightMm = 0, double marginTopMm = 0, double marginBottomMm = 0, string pdfTitle = "")
		{
			var connection = Access.EnsureConnection();
			var request = new AddTextHeaderFooterRequest
			{
				Document = PdfDocumentApi.ToProto(pdfDocumentId),
				FirstPageNumber = firstPageNumber,
				MarginLeftMm = marginLeftMm,
				MarginRightMm = marginRightMm,
				MarginTopMm = marginTopMm,
				MarginBottomMm = marginBottomMm,
				PdfTitle = pdfTitle.NullGuard(),

				LeftText = footer.LeftText.NullGuard(),
				CenterText = footer.CenterText.NullGuard(),
				RightText = footer.RightText.NullGuard(),
				DrawDividerLine = footer.DrawDividerLine,
				Font = HeaderFooterConverter.ToProto(footer.Font),
				FontSize = footer.FontSize,

				IsHeader = false,
				DividerLineColor = footer.DrawDividerLineColor.ToHtmlCssColorCode()
			};
			if (pageIndexesToAddFootersTo != null)
				request.TargetPageIndexes.AddRange(pageIndexesToAddFootersTo);

			var resultObject = connection.PdfDocument_HeaderFooter_AddTextHeaderFooter(request);
			if (resultObject.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
				throw ExceptionConverter.FromProto(resultObject.Exception);
		}

		/// <summary>
		/// Unlike the text path, the HTML body is streamed instead of placed in a single request,
		/// so a large fragment is spread over several messages.
		/// </summary>
		internal static void AddHtmlHeader(PdfDocumentId pdfDocumentId, HtmlHeaderFooter header, int firstPageNumber = 1, IEnumerable<int> pageIndexesToAddFootersTo = null, double marginLeftMm = 0, double marginRightMm = 0, double marginTopMm = 0, double marginBottomMm = 0, PdfCssMediaType pdfCssMediaType = PdfCssMediaType.Print, string pdfTitle = "", string htmlTitle = "")
		{
			var connection = Access.EnsureConnection();
			var request = new AddHtmlHeaderFooterRequestStream.Types.Info
			{
				Document = PdfDocumentApi.ToProto(pdfDocumentId),

				IsHeader = true,
				BaseUrl = header.BaseUrl ?? "",
				FirstPageNumber = firstPageNumber,
				MarginLeftMm = marginLeftMm,
				MarginRightMm = marginRightMm,
				MarginTopMm = marginTopMm,
				MarginBottomMm = marginBottomMm,
				CssMediaType = EnumConverter.ToProto(pdfCssMediaType),
				PdfTitle = pdfTitle.NullGuard(),
				HtmlTitle = htmlTitle.NullGuard(),

				DrawDividerLine = header.DrawDividerLine,
				DividerLineColor = header.DrawDividerLineColor.ToHtmlCssColorCode()
			};
			if (pageIndexesToAddFootersTo != null)
				request.TargetPageIndexes.AddRange(pageIndexesToAddFootersTo);

			// MaxHeight is assigned only when the header has one; otherwise the field is left
			// untouched instead of being given a value here.
			if (header.MaxHeight != null)
				request.MaxHeight = header.MaxHeight.GetValueOrDefault();

			// The streaming call is disposed when the method exits, including when an exception is
			// thrown further down.
			using var htmlHeaderFooter = connection.PdfDocument_HeaderFooter_AddHtmlHeaderFooter();

			var requestStream = new AddHtmlHeaderFooterRequestStream
			{
				Info = request
			};
			// The info message is written before any HtmlChunk. Waiting on each write keeps
			// messages strictly one at a time and in order, since a gRPC request stream allows
			// only one pending write.
			htmlHeaderFooter.RequestStream.WriteAsync(requestStream).Wait();

			// The fragment is cut with a chunk size of 65536, and each piece becomes its own
			// HtmlChunk message, in original order.
			var htmlChunks = header.HtmlFragment.Chunk(65536);
			foreach (var chunk in htmlChunks)
			{
				var stream = new AddHtmlHeaderFooterRequestStream
				{
					HtmlChunk = new string(chunk)
				};
				htmlHeaderFooter.RequestStream.WriteAsync(stream).Wait();
			}

			// Completing the request stream marks the end of the HTML, and the response is read
			// only after that. Result blocks until the response is available. A failure inside
			// Wait or Result surfaces as an AggregateException, not as the converted exception
			// below.
			htmlHeaderFooter.RequestStream.CompleteAsync().Wait();

			var resultObject = htmlHeaderFooter.ResponseAsync.Result;
			if (resultObject.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
				throw ExceptionConverter.FromProto(resultObject.Exception);
		}


		/// <summary>
		/// Same sequence as AddHtmlHeader, with IsHeader false and the footer's own settings.
		/// </summary>
		internal static void AddHtmlFooter(PdfDocumentId pdfDocumentId, HtmlHeaderFooter footer, int firstPageNumber = 1, IEnumerable<int> pageIndexesToAddFootersTo = null, double marginLeftMm = 0, double marginRightMm = 0, double marginTopMm = 0, double marginBottomMm = 0, PdfCssMediaType pdfCssMediaType = PdfCssMediaType.Print, string pdfTitle = "", string htmlTitle = "")
		{
			var connection = Access.EnsureConnection();
			var request = new AddHtmlHeaderFooterRequestStream.Types.Info
			{
				Document = PdfDocumentApi.ToProto(pdfDocumentId),

				IsHeader = false,
				BaseUrl = footer.BaseUrl ?? "",
				FirstPageNumber = firstPageNumber,
				MarginLeftMm = marginLeftMm,
				MarginRightMm = marginRightMm,
				MarginTopMm = marginTopMm,
				MarginBottomMm = marginBottomMm,
				CssMediaType = EnumConverter.ToProto(pdfCssMediaType),
				PdfTitle = pdfTitle.NullGuard(),
				HtmlTitle = htmlTitle.NullGuard(),

				DrawDividerLine = footer.DrawDividerLine,
				DividerLineColor = footer.DrawDividerLineColor.ToHtmlCssColorCode()
			};
			if (pageIndexesToAddFootersTo != null)
				request.TargetPageIndexes.AddRange(pageIndexesToAddFootersTo);

			if (footer.MaxHeight != null)
				request.MaxHeight = footer.MaxHeight.GetValueOrDefault();

			using var htmlHeaderFooter = connection.PdfDocument_HeaderFooter_AddHtmlHeaderFooter();

			var requestStream = new AddHtmlHeaderFooterRequestStream
			{
				Info = request
			};
			htmlHeaderFooter.RequestStream.WriteAsync(requestStream).Wait();

			var htmlChunks = footer.HtmlFragment.Chunk(65536);
			foreach (var chunk in htmlChunks)
			{
				var stream = new AddHtmlHeaderFooterRequestStream
				{
					HtmlChunk = new string(chunk)
				};
				htmlHeaderFooter.RequestStream.WriteAsync(stream).Wait();
			}

			htmlHeaderFooter.RequestStream.CompleteAsync().Wait();

			var resultObject = htmlHeaderFooter.ResponseAsync.Result;
			if (resultObject.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
				throw ExceptionConverter.FromProto(resultObject.Exception);
		}
	}
}
