/*
 * Turns a Word document into WordHtml by handing it to HTMLConverter. The document can be given as
 * a file path, a byte array or a stream, and a mail-merge variant first combines recipient data
 * with a document read from a path. The three synchronous RenderDocxToHtml overloads share one
 * converter built in the constructor, while the async methods and both mail-merge methods build a
 * fresh converter per call. Every method catches any failure and rethrows a plain Exception whose
 * message wraps the inner message, keeping the original as InnerException.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using HtmlAgilityPack;

namespace IronPdf.DocX;

internal class DocxToHtmlRenderer
{
    #region Constructor

    public DocxToHtmlRenderer()
    {
        _converter = new HTMLConverter();
    }

    #endregion

    #region Method

    /// <summary>
    /// The body contains no await, so the conversion runs synchronously on the caller's thread and
    /// the result comes back as an already-completed task. A failure therefore surfaces as a
    /// faulted task rather than as a throw at the call site.
    /// </summary>
    public async Task<WordHtml> RenderDocxToHtmlAsync(string WordDocumentPath)
    {
        try
        {
            //Initializes HTML converter.
            HTMLConverter converter = new HTMLConverter();
            //Convert DocX to HTML.
            var htmlOutput = converter.ConvertToHtml(WordDocumentPath);
            return htmlOutput;
        }
        catch (Exception exp)
        {
            throw new Exception("Error while convert DOCX document to HTML: '" + exp.Message + "'", exp);
        }
    }

    /// <summary>
    /// Same shape as RenderDocxToHtmlAsync, but the recipient data is passed through to
    /// ConvertMailMergeToHtml; nothing here constrains TRecipientsDataModel.
    /// </summary>
    public async Task<WordHtml> RenderMailMergeToHtmlAsync<TRecipientsDataModel>
        (TRecipientsDataModel recipientsData, string WordDocumentPath)
    {
        try
        {
            //Initializes HTML converter.
            HTMLConverter converter = new HTMLConverter();
            //Convert DocX to HTML.
            var htmlOutput = converter.ConvertMailMergeToHtml(recipientsData, WordDocumentPath);
            return htmlOutput;
        }
        catch (Exception exp)
        {
            throw new Exception("Error while convert mailMerge document to HTML: '" + exp.Message + "'", exp);
        }
    }

    public WordHtml RenderDocxToHtml(string WordDocumentPath)
    {
        try
        {
            //Convert DocX to HTML.
            var htmlOutput = _converter.ConvertToHtml(WordDocumentPath);
            return htmlOutput;
        }
        catch (Exception exp)
        {
            throw new Exception("Error while convert DOCX document to HTML: '" + exp.Message + "'", exp);
        }
    }

    public WordHtml RenderDocxToHtml(byte[] WordDocumentBytes)
    {
        try
        {
            //Convert DocX to HTML.
            var htmlOutput = _converter.ConvertToHtml(WordDocumentBytes);
            return htmlOutput;
        }
        catch (Exception exp)
        {
            throw new Exception("Error while convert DOCX document to HTML: '" + exp.Message + "'", exp);
        }
    }

    public WordHtml RenderDocxToHtml(Stream WordDocumentStream)
    {
        try
        {
            //Convert DocX to HTML.
            var htmlOutput = _converter.ConvertToHtml(WordDocumentStream);
            return htmlOutput;
        }
        catch (Exception exp)
        {
            throw new Exception("Error while convert DOCX document to HTML: '" + exp.Message + "'", exp);
        }
    }

    public WordHtml RenderMailMergeToHtml<TRecipientsDataModel>(TRecipientsDataModel recipientsData, string WordDocumentPath)
    {
        try
        {
            //Initializes HTML converter.
            HTMLConverter converter = new HTMLConverter();
            //Convert DocX to HTML.
            var htmlOutput = converter.ConvertMailMergeToHtml(recipientsData, WordDocumentPath);
            return htmlOutput;
        }
        catch (Exception exp)
        {
            throw new Exception("Error while convert mailMerge document to HTML: '" + exp.Message + "'", exp);
        }
    }

    #endregion

    #region Private Declarations

    /// <summary>
    /// Created once in the constructor and never reassigned; only the path, byte and stream
    /// overloads of RenderDocxToHtml use it.
    /// </summary>
    private readonly HTMLConverter _converter;

    #endregion
}
