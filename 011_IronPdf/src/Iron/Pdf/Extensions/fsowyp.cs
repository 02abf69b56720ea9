using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// <para><cat://>Provides methods for converting Word documents and for replacing their tokens with specified values.</cat:></para>
    /// </summary>
    internal class fsowyp
    {
        /// <summary>
        /// Shared converter for the synchronous path, byte and stream methods; the asynchronous and
        /// token methods create their own instance instead.
        /// </summary>
        private readonly fsowyr wordConverter;

        /// <summary>
        /// <para><cat://>Initializes a new instance of the <see cref="fsowyp"/> class.</cat:></para>
        /// </summary>
        /// <remarks>
        /// <para><cat://>This constructor initializes a new instance of the <see cref="fsowyp"/> class.</cat:></para>
        /// </remarks>
        public fsowyp()
        {
            wordConverter = new fsowyr();
        }
        /// <summary>
        /// <para><cat://>Asynchronously converts the Word document at the given path.</cat:></para>
        /// </summary>
        /// <param name="wordDocumentPath">The path of the Word document.</param>
        /// <returns>A task that represents the asynchronous conversion operation. The task result contains the conversion result.</returns>
        public async Task<fsowys> rocpgw(string wordDocumentPath)
        {
            try
            {
                // A fresh converter per call keeps concurrent asynchronous calls from sharing one
                // instance's state.
                fsowyr converter = new fsowyr();
                // No await follows, so this runs synchronously on the caller's thread and the task
                // completes before being returned.
                return converter.lnyhjo(wordDocumentPath);
            }
            catch (Exception ex)
            {
                // The message wraps the inner message and keeps the original exception as
                // InnerException, so its stack trace is preserved.
                throw new Exception(fsoxnl.jgnkqo(17298) + ex.Message + fsoxnl.jgnkqo(17445), ex);
            }
        }

        /// <summary>
        /// <para><cat://>Converts the Word document at the given path.</cat:></para>
        /// </summary>
        /// <param name="wordDocumentPath">The path of the Word document.</param>
        /// <returns>The conversion result.</returns>
        public fsowys rocpgy(string wordDocumentPath)
        {
            try
            {
                // Any failure, including a bad path or unreadable file, surfaces as a plain
                // Exception wrapping the cause.
                return wordConverter.lnyhjo(wordDocumentPath);
            }
            catch (Exception ex)
            {
                throw new Exception(fsoxnl.jgnkqo(17065) + ex.Message + fsoxnl.jgnkqo(17047), ex);
            }
        }

        /// <summary>
        /// <para><cat://>Converts the given Word document bytes.</cat:></para>
        /// </summary>
        /// <param name="wordDocument">The Word document bytes to convert.</param>
        /// <returns>The conversion result.</returns>
        public fsowys rocpgz(byte[] wordDocument)
        {
            try
            {
                // A null or empty array reaches the converter unchanged; whatever it throws is
                // wrapped below.
                return wordConverter.lnyhjp(wordDocument);
            }
            catch (Exception ex)
            {
                throw new Exception(fsoxnl.jgnkqo(17277) + ex.Message + fsoxnl.jgnkqo(17205), ex);
            }
        }

        /// <summary>
        /// <para><cat://>Converts the given Word document stream.</cat:></para>
        /// </summary>
        /// <param name="stream">The Word document stream.</param>
        /// <returns>The conversion result.</returns>
        public fsowys rocpha(Stream stream)
        {
            try
            {
                // The stream is neither disposed nor rewound here; the caller keeps ownership and
                // its position.
                return wordConverter.lnyhjq(stream);
            }
            catch (Exception ex)
            {
                throw new Exception(fsoxnl.jgnkqo(17203) + ex.Message + fsoxnl.jgnkqo(17354), ex);
            }
        }
        /// <summary>
        /// <para><cat://>Asynchronously replaces the tokens in a Word document with the values from the given recipientsData object.</cat:></para>
        /// </summary>
        /// <typeparam name="TRecipientsDataModel">The type of the recipientsData object.</typeparam>
        /// <param name="recipientsData">The recipientsData object containing the values for the tokens.</param>
        /// <param name="wordDocumentPath">The file path of the Word document.</param>
        /// <returns>A task representing the asynchronous operation. The task result contains the result of the replacement.</returns>
        public async Task<fsowys> rocpgx<TRecipientsDataModel>(TRecipientsDataModel recipientsData, string wordDocumentPath)
        {
            try
            {
                fsowyr converter = new fsowyr();
                // Runs synchronously despite the async signature; a failure becomes a faulted task
                // rather than an immediate throw.
                return converter.lnyhjt(recipientsData, wordDocumentPath);
            }
            catch (Exception ex)
            {
                throw new Exception(fsoxnl.jgnkqo(17415) + ex.Message + fsoxnl.jgnkqo(17631), ex);
            }
        }

        /// <summary>
        /// <para><cat://>Replaces the tokens in a Word document with the values from the given recipientsData object.</cat:></para>
        /// </summary>
        /// <typeparam name="TRecipientsDataModel">The type of the recipientsData object.</typeparam>
        /// <param name="recipientsData">The recipientsData object containing the values for the tokens.</param>
        /// <param name="wordDocumentPath">The file path of the Word document.</param>
        /// <returns>The result of the replacement.</returns>
        public fsowys rocphb<TRecipientsDataModel>(TRecipientsDataModel recipientsData, string wordDocumentPath)
        {
            try
            {
                fsowyr converter = new fsowyr();
                // Same work as the asynchronous form, but exceptions propagate directly to the
                // caller.
                return converter.lnyhjt(recipientsData, wordDocumentPath);
            }
            catch (Exception ex)
            {
                throw new Exception(fsoxnl.jgnkqo(17352) + ex.Message + fsoxnl.jgnkqo(17304), ex);
            }
        }
    }
}
