/*
 * Reads, writes, removes and lists a document's metadata entries on the service, one call per
 * operation, keyed by the document id and a string key. The named getters and setters pick a key
 * from MetadataKeys and pass it to GetMetadata or SetMetadata, so all traffic goes through the
 * four generic methods at the bottom. Each generic method gets the client, builds a request and
 * throws the service's converted exception when the result carries one.
 */
using System.Collections.Generic;
using System.Linq;
using IronPdf.GrpcLayer.Converters;
using IronPdf.GrpcLayer.Exceptions;
using ObviLia.Proto;

namespace IronPdf.GrpcLayer.Metadata
{
    internal static class MetadataApi
    {
        /// <summary>
        /// The typed accessors differ only in their key constant, so adding a field needs only a
        /// new pair and a new MetadataKeys entry.
        /// </summary>
        internal static string GetAuthor(PdfDocumentId pdfDocumentId)
        {
            return GetMetadata(pdfDocumentId, MetadataKeys.author);
        }
        internal static void SetAuthor(PdfDocumentId pdfDocumentId, string value)
        {
            SetMetadata(pdfDocumentId, MetadataKeys.author, value);
        }
        /// <summary>
        /// Dates travel as plain strings in both directions and are not parsed or formatted here,
        /// so the value stays exactly as the service stores it.
        /// </summary>
        internal static string GetCreationDate(PdfDocumentId pdfDocumentId)
        {
            return GetMetadata(pdfDocumentId, MetadataKeys.creationDate);
        }
        internal static void SetCreationDate(PdfDocumentId pdfDocumentId, string value)
        {
            SetMetadata(pdfDocumentId, MetadataKeys.creationDate, value);
        }
        internal static string GetModifiedDate(PdfDocumentId pdfDocumentId)
        {
            return GetMetadata(pdfDocumentId, MetadataKeys.modDate);
        }
        internal static void SetModifiedDate(PdfDocumentId pdfDocumentId, string value)
        {
            SetMetadata(pdfDocumentId, MetadataKeys.modDate, value);
        }
        internal static string GetCreator(PdfDocumentId pdfDocumentId)
        {
            return GetMetadata(pdfDocumentId, MetadataKeys.creator);
        }
        internal static void SetCreator(PdfDocumentId pdfDocumentId, string value)
        {
            SetMetadata(pdfDocumentId, MetadataKeys.creator, value);
        }
        internal static string GetKeywords(PdfDocumentId pdfDocumentId)
        {
            return GetMetadata(pdfDocumentId, MetadataKeys.keywords);
        }
        internal static void SetKeywords(PdfDocumentId pdfDocumentId, string value)
        {
            SetMetadata(pdfDocumentId, MetadataKeys.keywords, value);
        }
        internal static string GetProducer(PdfDocumentId pdfDocumentId)
        {
            return GetMetadata(pdfDocumentId, MetadataKeys.producer);
        }
        internal static void SetProducer(PdfDocumentId pdfDocumentId, string value)
        {
            SetMetadata(pdfDocumentId, MetadataKeys.producer, value);
        }
        internal static string GetSubject(PdfDocumentId pdfDocumentId)
        {
            return GetMetadata(pdfDocumentId, MetadataKeys.subject);
        }
        internal static void SetSubject(PdfDocumentId pdfDocumentId, string value)
        {
            SetMetadata(pdfDocumentId, MetadataKeys.subject, value);
        }
        internal static string GetTitle(PdfDocumentId pdfDocumentId)
        {
            return GetMetadata(pdfDocumentId, MetadataKeys.title);
        }
        internal static void SetTitle(PdfDocumentId pdfDocumentId, string value)
        {
            SetMetadata(pdfDocumentId, MetadataKeys.title, value);
        }

        /// <summary>
        /// The key is passed through unchecked, so names other than the MetadataKeys constants
        /// reach the service unchanged.
        /// </summary>
        internal static string GetMetadata(PdfDocumentId pdfDocumentId, string key)
        {
            var client = Access.EnsureConnection();
            
            var request = new GetMetadataRequest
            {
                Document = pdfDocumentId.ToProto(),
                Key = key
            };
            
            var result = client.PdfDocument_Metadata_GetMetadata(request);

            if (result.ResultOrExceptionCase == MetadataFieldResult.ResultOrExceptionOneofCase.Exception)
                throw result.Exception.FromProto();

            // If the case is not Exception, Result is read directly and its value is returned
            // exactly as the service sent it.
            return result.Result.Value;
        }

        /// <summary>
        /// The request is the same as GetMetadata's plus Value. Success returns an empty result, so
        /// the only sign that the write worked is that no exception is thrown.
        /// </summary>
        internal static void SetMetadata(PdfDocumentId pdfDocumentId, string key, string value)
        {
            var client = Access.EnsureConnection();
            
            var request = new SetMetadataRequest
            {
                Document = pdfDocumentId.ToProto(),
                Key = key,
                Value = value
            };
            
            var result = client.PdfDocument_Metadata_SetMetadata(request);

            if (result.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
                throw result.Exception.FromProto();
        }

        /// <summary>
        /// As with the setter, the only outcome a caller sees is a failure reported by the service.
        /// </summary>
        internal static void RemoveMetadata(PdfDocumentId pdfDocumentId, string key)
        {
            var client = Access.EnsureConnection();
            
            var request = new RemoveMetadataRequest
            {
                Document = pdfDocumentId.ToProto(),
                Key = key
            };
            
            var result = client.PdfDocument_Metadata_RemoveMetadata(request);

            if (result.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
                throw result.Exception.FromProto();
        }

        /// <summary>
        /// Returns the key names on the document, which can then be passed one by one to
        /// GetMetadata or RemoveMetadata.
        /// </summary>
        internal static List<string> GetMetadataKeys(PdfDocumentId pdfDocumentId)
        {
            var client = Access.EnsureConnection();
            
            var request = new GetMetadataKeysRequest
            {
                Document = pdfDocumentId.ToProto()
            };
            
            var result = client.PdfDocument_Metadata_GetMetadataKeys(request);

            if (result.ResultOrExceptionCase == ListStringResult.ResultOrExceptionOneofCase.Exception)
                throw result.Exception.FromProto();

            // ToList builds a new List from the repeated field, so the caller can change the
            // returned list without touching the response.
            return result.Result.Items.ToList();
        }
    }
}
