using System;
using System.IO;
using System.Threading.Tasks;
using static Iron.Pdf.Extensions.KeyPool;
using static Constants.NetStandard.Resources.BaseResources;

namespace Iron.Pdf.Extensions
{
    internal class WordTemplateConverter
    {
        private readonly eashxh wordTemplateEngine = null;

        public WordTemplateConverter() { wordTemplateEngine = new eashxh(); }

        #region Word merge field (convert from file)

        /// <summary>
        /// Parses the Word document at the given path on a task and returns the converted document
        /// </summary>
        /// <param name="wordDocumentPath">Path of the docx file</param>
        public async Task<eashxi> ConvertFromFileAsync(string wordDocumentPath)
        {
            // There is no await, so the engine call runs synchronously before the task is
            // returned. Any wrapped exception is stored in the task and only surfaces when the
            // task is awaited.
            try
            {
                // A new eashxh is created for each call, so this path shares no instance state
                // with wordTemplateEngine.
                var wordTemplateToPdfEngine = new eashxh();
                return wordTemplateToPdfEngine.pekjfr(wordDocumentPath);
            }
            catch (Exception e)
            {
                // The original exception is kept as InnerException, and its message is placed
                // between the resource prefix and the hint text.
                throw new Exception(CouldNotParseOpenXMLWordDocument + e.Message + ". Please check that you selected the correct file", e);
            }
        }

        /// <summary>
        /// Merges the data model into the Word document at the given path on a task and returns the converted document
        /// </summary>
        /// <param name="recipientsData">objectModel with data to be replace into docx file</param>
        /// <param name="wordDocumentPath">Path of the docx file</param>
        public async Task<eashxi> MailMergeAsync<TRecipientsDataModel>(TRecipientsDataModel recipientsData, string wordDocumentPath)
        {
            // As in ConvertFromFileAsync, the merge completes synchronously, and failures surface
            // only when the returned task is awaited.
            try
            {
                var wordTemplateToPdfEngine = new eashxh();
                return wordTemplateToPdfEngine.pekjfw(recipientsData, wordDocumentPath);
            }
            catch (Exception e)
            {
                throw new Exception(CouldNotParseOpenXMLWordDocument + e.Message + ". Please check that you selected the correct file", e);
            }
        }

        /// <summary>
        /// Parses the Word document at the given path and returns the converted document
        /// </summary>
        /// <param name="wordDocumentPath">Path of the docx file</param>
        public eashxi ConvertFromFile(string wordDocumentPath)
        {
            try
            {
                // This uses the single engine created in the constructor, so all calls on one
                // converter instance share it.
                return wordTemplateEngine.pekjfr(wordDocumentPath);
            }
            catch (Exception e)
            {
                throw new Exception(CouldNotParseOpenXMLWordDocument + e.Message + ". Please check that you selected the correct file", e);
            }
        }
        #endregion

        #region Word merge field (convert from binary data)

        /// <summary>
        /// Parses the Word document from its binary data and returns the converted document
        /// </summary>
        /// <param name="document">docx binary</param>
        public eashxi ConvertFromBytes(byte[] document)
        {
            try
            {
                return wordTemplateEngine.pekjfs(document);
            }
            catch (Exception e)
            {
                // Byte and stream inputs use the UnableToConvertWordToPdf prefix, while path
                // inputs use CouldNotParseOpenXMLWordDocument. Callers matching on message text
                // will see different prefixes.
                throw new Exception(UnableToConvertWordToPdf + e.Message + ". Please check that you are parsing the correct word document byte array", e);
            }
        }

        #endregion

        #region Word merge field (convert from filestream)

        /// <summary>
        /// Parses the Word document from a stream and returns the converted document
        /// </summary>
        /// <param name="fileStream">docx stream</param>
        public eashxi ConvertFromStream(Stream fileStream)
        {
            try
            {
                return wordTemplateEngine.pekjft(fileStream);
            }
            catch (Exception e)
            {
                throw new Exception(UnableToConvertWordToPdf + e.Message + "Please check that you are parsing the correct word document Stream", e);
            }
        }

        #endregion

        #region Word Mail Merge with ModelA
        /// <summary>
        /// Merges the data model into the Word document at the given path and returns the converted document
        /// </summary>
        /// <param name="recipientsData">objectModel with data to be replace into docx file</param>
        /// <param name="wordDocumentPath">Path of the docx file</param>
        public eashxi MailMerge<TRecipientsDataModel>(TRecipientsDataModel recipientsData, string wordDocumentPath)
        {
            try
            {
                // Like MailMergeAsync, this builds a fresh engine per merge instead of using the
                // shared field.
                var WordTemplateToPdfEngine = new eashxh();
                return WordTemplateToPdfEngine.pekjfw(recipientsData, wordDocumentPath);
            }
            catch (Exception e)
            {
                throw new Exception(CouldNotParseOpenXMLWordDocument + e.Message + ". Please check that you selected the correct file", e);
            }
        }
        #endregion
    }
}
