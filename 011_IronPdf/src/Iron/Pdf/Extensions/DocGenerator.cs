/*
 * Loads Word documents through an lsqwkb builder and returns the lsqwkc it produces, from a file
 * path, a byte array, a stream, or a path combined with a data object of any type. The byte-array,
 * stream and WithReturn methods reuse the builder created in the constructor, while the other
 * methods create a new lsqwkb for each call. Every method catches any exception and rethrows a new
 * Exception whose message starts with the class and method name, keeping the original as
 * InnerException.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions
{
    internal class DocGenerator
    {
        /// <summary>
        /// Shared builder used only by GenerateWordDocumentFromDOCXWithReturn,
        /// GenerateDocumentFromByteArray and GenerateDocumentFromStream.
        /// </summary>
        private readonly lsqwkb documentBuilder;

        public DocGenerator()
        {
            documentBuilder = new lsqwkb();
        }

        /// <summary>
        /// The method contains no await, so it runs synchronously on the caller's thread, and any
        /// exception is stored in the returned Task and surfaces only when the Task is awaited.
        /// </summary>
        public async Task<lsqwkc> GenerateWordDocumentFromDOCX(string WordDocumentPath)
        {
            try
            {
                var Data = new lsqwkb();
                var PELTERAWordDocument = Data.wbxjcd(WordDocumentPath);
                return PELTERAWordDocument;
            }
            catch (Exception ex)
            {
                // For example, a failure with message "x" becomes
                // "DocGenerator::GenerateWordDocumentFromDOCX error:x", and the original exception
                // with its stack is kept as the inner exception.
                throw new Exception("DocGenerator::GenerateWordDocumentFromDOCX error:" + ex.Message + "", ex);
            }
        }

        /// <summary>
        /// The data object of any type is passed unchanged to wbxjci together with the path; like
        /// the method above, it has no await and returns an already completed or faulted Task.
        /// </summary>
        public async Task<lsqwkc> GenerateWordDocumentFromDOCXOnly<TRecipientsDataModel>(TRecipientsDataModel recipientsData, string WordDocumentPath)
        {
            try
            {
                var Data = new lsqwkb();
                var PELTERAWordDocument = Data.wbxjci(recipientsData, WordDocumentPath);
                return PELTERAWordDocument;
            }
            catch (Exception ex)
            {
                throw new Exception("DocGenerator::GenerateWordDocumentFromDOCXOnly error:" + ex.Message + "", ex);
            }
        }

        /// <summary>
        /// Synchronous form of GenerateWordDocumentFromDOCX that uses the shared builder, so
        /// wrapped exceptions are thrown directly to the caller.
        /// </summary>
        public lsqwkc GenerateWordDocumentFromDOCXWithReturn(string WordDocumentPath)
        {
            try
            {
                var PELTERAWordDocument = documentBuilder.wbxjcd(WordDocumentPath);
                return PELTERAWordDocument;
            }
            catch (Exception ex)
            {
                throw new Exception("DocGenerator::GenerateWordDocumentFromDOCXWithReturn error:" + ex.Message + "", ex);
            }
        }

        public lsqwkc GenerateDocumentFromByteArray(byte[] inputDocBytes)
        {
            try
            {
                var PELTERAWordDocument = documentBuilder.wbxjce(inputDocBytes);
                return PELTERAWordDocument;
            }
            catch (Exception ex)
            {
                throw new Exception("DocGenerator::GenerateDocumentFromByteArray error:" + ex.Message + "", ex);
            }
        }

        public lsqwkc GenerateDocumentFromStream(Stream inputDocBytes)
        {
            try
            {
                var PELTERAWordDocument = documentBuilder.wbxjcf(inputDocBytes);
                return PELTERAWordDocument;
            }
            catch (Exception ex)
            {
                throw new Exception("DocGenerator::GenerateDocumentFromStream error:" + ex.Message + "", ex);
            }
        }

        /// <summary>
        /// Synchronous counterpart of GenerateWordDocumentFromDOCXOnly, again with a new builder
        /// for each call.
        /// </summary>
        public lsqwkc GenerateWordDocumentFromDOCXWithObjOnly<TRecipientsDataModel>(TRecipientsDataModel recipientsData, string WordDocumentPath)
        {
            try
            {
                lsqwkb builder = new lsqwkb();
                lsqwkc document = builder.wbxjci(recipientsData, WordDocumentPath);
                return document;
            }
            catch (Exception ex)
            {
                throw new Exception("DocGenerator::GenerateWordDocumentFromDOCXWithObjOnly error:" + ex.Message + "", ex);
            }
        }

    }
}
