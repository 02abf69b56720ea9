/*
 * Converts a Word document to an lqgtsd result through lqgtsc, taking the document as a path, a
 * byte array or a stream, or as a path plus a recipients data object. Each method makes exactly
 * one lqgtsc call. Any failure is rethrown as a new Exception whose message puts the inner message
 * between two fixed text pieces, with the original exception kept as InnerException. The path,
 * bytes and stream methods share the instance built in the constructor, while the data and async
 * methods build a fresh lqgtsc for every call.
 */
using System;
using System.IO;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions
{
    internal class WordToHtmlConverter
    {

        /// <summary>
        /// Created once per converter and reused by ConvertFromPath, ConvertFromBytes and
        /// ConvertFromStream, so repeated calls on one converter go through the same lqgtsc.
        /// </summary>
        private readonly lqgtsc _wordToHtmlExtended;
        public WordToHtmlConverter()
        {
            _wordToHtmlExtended = new();
        }


        /// <summary>
        /// The body has no await, so the conversion runs synchronously on the caller's thread. The
        /// returned task is already completed or faulted, and any exception surfaces when the task
        /// is awaited.
        /// </summary>
        public async Task<lqgtsd> ConvertFromPathAsync(string wordDocumentPath)
        {
            try
            {
                lqgtsc wordToHtmlExtended = new();
                return wordToHtmlExtended.bpvtwe(wordDocumentPath);
            }
            catch (Exception ex)
            {
                // Passing ex as the inner exception keeps the original type and stack trace
                // reachable after the rewrap.
                throw new Exception(lqgugw.ohwepe(6174) + ex.Message + lqgugw.ohwepe(6357), ex);
            }
        }

        /// <summary>
        /// TRecipientsDataModel has no constraint, and the data object is handed unchanged,
        /// together with the path, to bpvtwj.
        /// </summary>
        public async Task<lqgtsd> ConvertWithDataAsync<TRecipientsDataModel>(TRecipientsDataModel recipientsData, string wordDocumentPath)
        {
            try
            {
                lqgtsc wordToHtmlExtended = new();
                return wordToHtmlExtended.bpvtwj(recipientsData, wordDocumentPath);
            }
            catch (Exception ex)
            {
                throw new Exception(lqgugw.ohwepe(6367) + ex.Message + lqgugw.ohwepe(6297), ex);
            }
        }

        public lqgtsd ConvertFromPath(string wordDocumentPath)
        {
            try { 
               return _wordToHtmlExtended.bpvtwe(wordDocumentPath);
            }
            catch (Exception ex)
            {
                throw new Exception(lqgugw.ohwepe(6444) + ex.Message + lqgugw.ohwepe(6626), ex);
            }
        }
        public lqgtsd ConvertFromBytes(byte[] wordDocument)
        {

            try
            {
                return _wordToHtmlExtended.bpvtwf(wordDocument);
            }
            catch (Exception ex)
            {
                throw new Exception(lqgugw.ohwepe(6562) + ex.Message + lqgugw.ohwepe(6545), ex);
            }
        }
        public lqgtsd ConvertFromStream(Stream wordDocument)
        {

            try
            {               
                return _wordToHtmlExtended.bpvtwg(wordDocument);
            }
            catch (Exception ex)
            {
                throw new Exception(lqgugw.ohwepe(6547) + ex.Message + lqgugw.ohwepe(6270), ex);
            }
        }

        public lqgtsd ConvertWithData<TRecipientsDataModel>(TRecipientsDataModel recipientsData, string wordDocumentPath)
        {
            try
            {
                lqgtsc wordToHtmlExtended = new();
                return wordToHtmlExtended.bpvtwj(recipientsData, wordDocumentPath);
            }
            catch (Exception ex)
            {
                throw new Exception(lqgugw.ohwepe(6208) + ex.Message + lqgugw.ohwepe(6164), ex);
            }
        }
    }
}
