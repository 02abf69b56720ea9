/*
 * Wraps the remote calls that list, read, add, remove and replace the named attachments of a PDF
 * held by the remote service. Each method gets a client from Access.EnsureConnection, fills a
 * request with the document id, and checks the result's oneof; an Exception case is mapped to a
 * local exception and thrown. Reading uses a server stream whose chunks are joined in arrival
 * order. Add and Set use a client stream: an Info message first, then the bytes in pieces of at
 * most 65536, then completion before the single reply is read. Every call blocks through .Result
 * or .Wait().
 */
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using Grpc.Core;
using IronPdf.GrpcLayer.Exceptions;
using IronPdf.GrpcLayer.Utils;
using ObviLia.Proto;

namespace IronPdf.GrpcLayer.Attachment
{
    internal static class AttachmentApi
    {
        internal static IEnumerable<string> GetPdfAttachmentCollection(PdfDocumentId pdfDocumentId)
        {
            var client = Access.EnsureConnection();

            var request = new GetPdfAttachmentCollectionRequest
            {
                Document = pdfDocumentId.ToProto(),
            };
            var result = client.PdfDocument_Attachment_GetPdfAttachmentCollection(request);

            if (result.ResultOrExceptionCase == GetPdfAttachmentCollectionResult.ResultOrExceptionOneofCase.Exception)
            {
                throw result.Exception.FromProto();
            }

            // The Names field of the result is handed back as the enumerable, with no copy made
            // here.
            return result.Result.Names;
        }

        internal static byte[] GetPdfAttachmentData(PdfDocumentId pdfDocumentId, string name)
        {
            var client = Access.EnsureConnection();

            var request = new GetPdfAttachmentDataRequest
            {
                Document = pdfDocumentId.ToProto(),
                Name = name,
            };
            var result = client.PdfDocument_Attachment_GetPdfAttachmentData(request);

            // Disposing the call also covers the early exit when a streamed message carries an
            // exception.
            using (result)
            {
                List<byte[]> chunks = new List<byte[]>();
                // MoveNext blocks until the next message arrives and returns false once the server
                // closes the stream.
                while (result.ResponseStream.MoveNext().Result)
                {
                    var response = result.ResponseStream.Current;
                    if (response.ResultOrExceptionCase == GetPdfAttachmentDataResultStream.ResultOrExceptionOneofCase.Exception)
                    {
                        throw response.Exception.FromProto();
                    }

                    // Empty chunks add nothing and are skipped; chunks of 65536 and 1000 bytes
                    // yield a 66536-byte array.
                    if (!response.ResultChunk.IsEmpty)
                    {
                        chunks.Add(response.ResultChunk.ToByteArray());
                    }
                }

                // SelectMany flattens the chunks in the order received, so the bytes come out in
                // the server's order.
                return chunks.SelectMany(x => x).ToArray();
            }
        }

        internal static void AddPdfAttachment(PdfDocumentId pdfDocumentId, string name, byte[] attachmentBytes)
        {
            var client = Access.EnsureConnection();

            var request = new AddPdfAttachmentRequestStream.Types.Info
            {
                Document = pdfDocumentId.ToProto(),
                Name = name,
            };
            var result = client.PdfDocument_Attachment_AddPdfAttachment();

            // The Info message goes first, so the document and attachment name precede any data on
            // the stream.
            result.RequestStream.WriteAsync(new AddPdfAttachmentRequestStream { Info = request }).Wait();
            // Splits the bytes into pieces of at most 65536: 150000 bytes become 65536, 65536 and
            // 18928. An empty array sends no data messages, only the Info.
            foreach (var chunk in attachmentBytes.Chunk(65536))
            {
                result.RequestStream.WriteAsync(new AddPdfAttachmentRequestStream { AttachmentChunk = ByteString.CopyFrom(chunk) }).Wait();
            }

            // Completing the request stream lets the server finish; reading ResponseAsync before
            // this would wait forever.
            result.RequestStream.CompleteAsync().Wait();

            var response = result.ResponseAsync.Result;

            // The reply is checked only after every chunk has been written, so a remote failure
            // shows up at the end.
            if (response.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
            {
                throw response.Exception.FromProto();
            }
        }

        /// <summary>
        /// A unary call that sends only the document id and the attachment name.
        /// </summary>
        internal static void RemovePdfAttachment(PdfDocumentId pdfDocumentId, string name)
        {
            var client = Access.EnsureConnection();

            var request = new RemovePdfAttachmentRequest
            {
                Document = pdfDocumentId.ToProto(),
                Name = name
            };
            var result = client.PdfDocument_Attachment_RemovePdfAttachment(request);

            if (result.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
            {
                throw result.Exception.FromProto();
            }
        }

        internal static void SetPdfAttachmentData(PdfDocumentId pdfDocumentId, string name, byte[] attachmentBytes)
        {
            var client = Access.EnsureConnection();

            var request = new SetPdfAttachmentDataRequestStream.Types.Info
            {
                Document = pdfDocumentId.ToProto(),
                Name = name,
            };
            var result = client.PdfDocument_Attachment_SetPdfAttachmentData();

            // Same order as AddPdfAttachment: Info first, then 65536-byte pieces, then completion,
            // but on the SetPdfAttachmentData call.
            result.RequestStream.WriteAsync(new SetPdfAttachmentDataRequestStream { Info = request }).Wait();
            foreach (var chunk in attachmentBytes.Chunk(65536))
            {
                result.RequestStream.WriteAsync(new SetPdfAttachmentDataRequestStream { AttachmentChunk = ByteString.CopyFrom(chunk) }).Wait();
            }

            result.RequestStream.CompleteAsync().Wait();

            var response = result.ResponseAsync.Result;

            if (response.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
            {
                throw response.Exception.FromProto();
            }
        }
    }
}
