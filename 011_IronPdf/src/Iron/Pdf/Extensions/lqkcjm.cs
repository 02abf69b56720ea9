/*
 * Wraps lqkcjo conversions of a Word document, given as a path, bytes or a stream, optionally with
 * recipient data, each returning a string. The synchronous path, byte and stream methods share the
 * converter built in the constructor and rethrow failures with a fixed prefix and suffix around
 * the inner message. The async methods and obvhvo create a fresh lqkcjo per call and rethrow with
 * the inner message unchanged.
 */
using Iron.Pdf.Extensions;

namespace Iron.Pdf.Extensions;

internal class lqkcjm
{
    private readonly lqkcjo converter;

    public lqkcjm()
    {
        converter = new lqkcjo();
    }

    /// <summary>
    /// Marked async but never awaits, so the work runs synchronously on the caller's thread and a
    /// failure comes back as a faulted task.
    /// </summary>
    public async Task<string> obvhvj(string wordDocumentPath)
    {
        try
        {
            var documentConverter = new lqkcjo();
            string result = documentConverter.lacgao(wordDocumentPath);
            return result;
        }
        catch (Exception ex)
        {
            // The rethrow keeps the original as InnerException but changes the type to Exception,
            // so callers cannot catch the specific type.
            throw new Exception(ex.Message, ex);
        }
    }

    /// <summary>
    /// Task-returning form of obvhvo, behaving the same way.
    /// </summary>
    public async Task<string> obvhvk<TRecipientsDataModel>(TRecipientsDataModel recipientsData, string wordDocumentPath)
    {
        try
        {
            var documentConverter = new lqkcjo();
            string result = documentConverter.lacgat(
                recipientsData,
                wordDocumentPath
            );
            return result;
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message, ex);
        }
    }

    public string obvhvl(string wordDocumentPath)
    {
        try
        {
            string result = converter.lacgao(wordDocumentPath);
            return result;
        }
        catch (Exception ex)
        {
            // The fixed prefix and suffix differ per input kind, so the message shows whether a
            // path, bytes or a stream failed.
            throw new Exception(lqkcuv.hvjunt(9085) + ex.Message + lqkcuv.hvjunt(9015), ex);
        }
    }

    public string obvhvm(byte[] wordDocumentBytes)
    {
        try
        {
            string result = converter.lacgap(wordDocumentBytes);
            return result;
        }
        catch (Exception ex)
        {
            throw new Exception(lqkcuv.hvjunt(9013) + ex.Message + lqkcuv.hvjunt(8842), ex);
        }
    }

    public string obvhvn(Stream wordDocument)
    {
        try
        {
            string result = converter.lacgaq(wordDocument);
            return result;
        }
        catch (Exception ex)
        {
            throw new Exception(lqkcuv.hvjunt(8840) + ex.Message + lqkcuv.hvjunt(8768), ex);
        }
    }

    public string obvhvo<TRecipientsDataModel>(TRecipientsDataModel recipientsData, string wordDocumentPath)
    {
        try
        {
            var documentConverter = new lqkcjo();
            string result = documentConverter.lacgat(
                recipientsData,
                wordDocumentPath
            );
            return result;
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message, ex);
        }
    }
}
