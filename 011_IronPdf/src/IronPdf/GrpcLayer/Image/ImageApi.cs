/*
 * Moves image data between this process and the rendering connection. Outbound methods stream
 * images in chunks to build a new PDF or to draw onto pages: they write an info message first,
 * then the chunk messages, and complete the stream before blocking on a single reply. Inbound
 * methods send one request and read back a stream of chunks, each tagged with an image index. They
 * then regroup those chunks by index into whole byte arrays. Errors reported by the connection are
 * converted and thrown.
 */
using Grpc.Core;
using IronPdf.GrpcLayer.Exceptions;
using IronPdf.GrpcLayer.Render;
using IronPdf.GrpcLayer.Utils;
using IronPdf.Imaging;
using ObviLia.Proto;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace IronPdf.GrpcLayer.Image
{
	internal static class ImageApi
	{
		/// <summary>
		/// Null render options are replaced with a default ChromePdfRenderOptions before
		/// conversion, so the info message always carries a full set of options.
		/// </summary>
		internal static PdfDocument ImageToPdf(IEnumerable<byte[]> imagesBytes, ImageBehavior imageBehavior = ImageBehavior.CenteredOnPage, ChromePdfRenderOptions renderOptions = null)
		{
			var connection = Access.EnsureConnection();
			using var imageToPdfCall = connection.PdfDocument_Image_ImageToPdf();

			var info = new ImageToPdfRequestStream.Types.Info
			{
				RenderOptions = RenderingConverter.ToProto(renderOptions ?? new ChromePdfRenderOptions()),
				ImageBehavior = ImageConverter.ToProto(imageBehavior)
			};

			var infoContainer = new ImageToPdfRequestStream { Info = info };
			imageToPdfCall.RequestStream.WriteAsync(infoContainer).Wait();

			// Select pairs each image with its zero-based position, and every chunk of that image
			// carries the same ImageIndex, so pieces of different images stay distinguishable. For
			// three images the tags are 0, 1 and 2.
			foreach (var (bytes, i) in imagesBytes.Select((value, i) => (value, i)))
			{
				var chunks = bytes.Chunk(65536);

				foreach (var chunk in chunks)
				{
					var imageRequest = new ImageToPdfRequestStream
					{
						RawImagesChunk = new RawImageChunkWithIndex
						{
							ImageIndex = i,
							RawImageChunk = Google.Protobuf.ByteString.CopyFrom(chunk)
						}
					};

					// Wait keeps the writes sequential, so the chunks of one image go out in order
					// and before any chunk of the next image.
					imageToPdfCall.RequestStream.WriteAsync(imageRequest).Wait();
				}
			}

			imageToPdfCall.RequestStream.CompleteAsync().Wait();

			var resultContainer = imageToPdfCall.ResponseAsync.Result;
			if (resultContainer.ResultOrExceptionCase == PdfDocumentResult.ResultOrExceptionOneofCase.Exception)
				throw ExceptionConverter.FromProto(resultContainer.Exception);

			// On success the reply holds the new document, which PdfDocumentApi.FromProto turns
			// into a PdfDocument for the caller.
			var pdfResult = resultContainer.Result;
			var doc = PdfDocumentApi.FromProto(pdfResult);
			return doc;
		}

		/// <summary>
		/// Sends a single image together with a position, a size and a list of pages. The image
		/// bytes are streamed once however many pages are listed.
		/// </summary>
		internal static void DrawBitmap(PdfDocumentId pdfDocumentId, byte[] imageBytes, IEnumerable<int> pageIndices,
			double x, double y, double desiredWidth, double desiredHeight)
		{
			var connection = Access.EnsureConnection();

			using var drawCall = connection.PdfDocument_Image_DrawBitmap();
			
			var info = new DrawBitmapRequestStream.Types.Info
			{
				Document = PdfDocumentApi.ToProto(pdfDocumentId),

				X = x,
				Y = y,
				DesiredWidth = desiredWidth,
				DesiredHeight = desiredHeight
			};
			// Every index in pageIndices is copied into the info message.
			info.PageIndexes.AddRange(pageIndices);
			
			var infoContainer = new DrawBitmapRequestStream { Info = info };
			drawCall.RequestStream.WriteAsync(infoContainer).Wait();

			// These chunks carry no image index because only one image is sent in this call.
			var chunks = imageBytes.Chunk(65536);
			foreach (var chunk in chunks)
			{
				var stream = new DrawBitmapRequestStream
				{
					RawImageChunk = Google.Protobuf.ByteString.CopyFrom(chunk)
				};

				drawCall.RequestStream.WriteAsync(stream).Wait();
			}

			drawCall.RequestStream.CompleteAsync().Wait();

			var resultObject = drawCall.ResponseAsync.Result;
			if (resultObject.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
				throw ExceptionConverter.FromProto(resultObject.Exception);
		}

		/// <summary>
		/// Reads the reply stream to its end before any grouping, so every chunk is held in memory
		/// at once.
		/// </summary>
		internal static IEnumerable<byte[]> ExtractAllImages(PdfDocumentId pdfDocumentId, IEnumerable<int> pageIndexes = null)
		{
			var connection = Access.EnsureConnection();

			var request = new ExtractAllRawImagesRequest
			{
				Document = PdfDocumentApi.ToProto(pdfDocumentId),
			};
			if (pageIndexes != null)
				request.PageIndexes.AddRange(pageIndexes);

			using var imagesCall = connection.PdfDocument_Image_ExtractAllRawImages(request);

			var resultList = new List<RawImageChunkWithIndex>();

			var responseStream = imagesCall.ResponseStream;
			// MoveNext().Result blocks on each message, and the loop ends when the server finishes
			// the stream.
			while (responseStream.MoveNext().Result)
			{
				switch (responseStream.Current.ResultOrExceptionCase)
				{
					case ImagesResultStream.ResultOrExceptionOneofCase.Exception:
						throw ExceptionConverter.FromProto(responseStream.Current.Exception);

					case ImagesResultStream.ResultOrExceptionOneofCase.RawImagesChunk:
						resultList.Add(responseStream.Current.RawImagesChunk);
						break;

					// A message with neither field set throws, as does any case this switch does
					// not name.
					case ImagesResultStream.ResultOrExceptionOneofCase.None:
					default:
						throw new ArgumentOutOfRangeException();
				}
			}

			// That little boi extracts raw image bytes from info + stream mess that we have to deal with
			var imageBytesEnumerable = resultList
				// group by image index
				.GroupBy(x => x.ImageIndex)
				// combine chunks bytes now that we have them grouped with an index
				.Select(x => x.Select(y => y.RawImageChunk.ToByteArray()))
				// in new chunks is enumeration over bytes arrays that we do not want
				// since this is array of bytes we can simply SelectMany it
				.Select(x => x.SelectMany(y => y).ToArray());

			// The returned sequence is lazy, so grouping and concatenation rerun on each
			// enumeration over the already collected list. GroupBy keeps indexes in
			// first-appearance order and chunks in arrival order. For example, chunks (0,a),
			// (1,b), (0,c) yield image 0 as a followed by c, then image 1 as b.
			return imageBytesEnumerable;
		}

		/// <summary>
		/// Sends dpi, 96 unless given, with the document and optional page list. MaxWidth and
		/// MaxHeight are set only when supplied; otherwise those fields are left untouched.
		/// </summary>
		internal static List<byte[]> PdfToImage(PdfDocumentId pdfDocumentId, IEnumerable<int> pageIndexes = null, int dpi = 96, int? imageMaxWidth = null, int? imageMaxHeight = null)
		{
			var connection = Access.EnsureConnection();

			var request = new PdfToImagesRequest
			{
				Document = PdfDocumentApi.ToProto(pdfDocumentId),
				Dpi = dpi,
			};

			if (pageIndexes != null)
				request.PageIndexes.AddRange(pageIndexes);
			if (imageMaxWidth != null)
				request.MaxWidth = imageMaxWidth.Value;
			if (imageMaxHeight != null)
				request.MaxHeight = imageMaxHeight.Value;

			// The reply is read and regrouped exactly as in ExtractAllImages.
			using var imagesCall = connection.PdfDocument_Image_PdfToImages(request);

			var resultList = new List<RawImageChunkWithIndex>();

			var responseStream = imagesCall.ResponseStream;
			while (responseStream.MoveNext().Result)
			{
				switch (responseStream.Current.ResultOrExceptionCase)
				{
					case ImagesResultStream.ResultOrExceptionOneofCase.Exception:
						throw ExceptionConverter.FromProto(responseStream.Current.Exception);

					case ImagesResultStream.ResultOrExceptionOneofCase.RawImagesChunk:
						resultList.Add(responseStream.Current.RawImagesChunk);
						break;

					case ImagesResultStream.ResultOrExceptionOneofCase.None:
					default:
						throw new ArgumentOutOfRangeException();
				}
			}

			// That little boi extracts raw image bytes from info + stream mess that we have to deal with
			var imageBytesEnumerable = resultList
				// group by image index
				.GroupBy(x => x.ImageIndex)
				// combine chunks bytes now that we have them grouped with an index
				.Select(x => x.Select(y => y.RawImageChunk.ToByteArray()))
				// in new chunks is enumeration over bytes arrays that we do not want
				// since this is array of bytes we can simply SelectMany it
				.Select(x => x.SelectMany(y => y).ToArray())
				.ToList();

			return imageBytesEnumerable;
		}

		/// <summary>
		/// Works like ImageToPdf, except each image comes with a file type string that is copied
		/// onto every chunk of that image alongside its index.
		/// </summary>
		internal static PdfDocument ImageFilesToPdf(IEnumerable<(byte[] bytes, string imageType)> imagesBytesAdnFileTypes, ImageBehavior imageBehavior = ImageBehavior.CenteredOnPage, ChromePdfRenderOptions renderOptions = null)
		{
			var connection = Access.EnsureConnection();
			using var imageToPdfCall = connection.PdfDocument_Image_ImageFilesToPdf();

			var info = new ImageFilesToPdfRequestStream.Types.Info
			{
				RenderOptions = RenderingConverter.ToProto(renderOptions ?? new ChromePdfRenderOptions()),
				ImageBehavior = ImageConverter.ToProto(imageBehavior)
			};

			var infoStream = new ImageFilesToPdfRequestStream { Info = info };
			imageToPdfCall.RequestStream.WriteAsync(infoStream).Wait();

			// The tuple is deconstructed so that the bytes are chunked and the file type is
			// repeated on each chunk of the same image.
			foreach (var ((bytes, fileType), i) in imagesBytesAdnFileTypes.Select((value, i) => (value, i)))
			{
				var chunks = bytes.Chunk(65536);

				foreach (var chunk in chunks)
				{
					var stream = new ImageFilesToPdfRequestStream
					{
						RawImagesFileChunk = new RawImageChunkWithIndexAndFileType
						{
							ImageIndex = i,
							RawImageChunk = Google.Protobuf.ByteString.CopyFrom(chunk),
							FileType = fileType
						}
					};

					imageToPdfCall.RequestStream.WriteAsync(stream).Wait();
				}
			}

			imageToPdfCall.RequestStream.CompleteAsync().Wait();

			var resultContainer = imageToPdfCall.ResponseAsync.Result;
			// Only the exception case throws; any other reply is read as holding the new document.
			if (resultContainer.ResultOrExceptionCase == PdfDocumentResult.ResultOrExceptionOneofCase.Exception)
				throw ExceptionConverter.FromProto(resultContainer.Exception);

			var pdfResult = resultContainer.Result;
			var doc = PdfDocumentApi.FromProto(pdfResult);
			return doc;
		}
	}
}
