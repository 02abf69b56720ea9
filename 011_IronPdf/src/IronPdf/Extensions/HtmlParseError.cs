/*
 * Holds one HTML parse error as a fixed record. The internal constructor stores a dquswm code, the
 * line and line position, the stream offset, the offending source text and a reason. Each public
 * property only returns one of these fields, and nothing can change them after construction.
 */
using HtmlAgilityPack;
using Microsoft.CSharp.RuntimeBinder;
namespace IronPdf.Extensions
{
    sealed class HtmlParseError
    {
        dquswm code;
        int line, linePosition;
        string reason, sourceText;
        int streamPosition;
        /// <summary>
        /// Nothing is checked on the way in, so a null source text or reason, or any position
        /// value, is kept exactly as passed.
        /// </summary>
        internal HtmlParseError(dquswm code, int line, int linePosition, int streamPosition, string sourceText, string reason)
        {
            this.code = code;
            this.line = line;
            this.linePosition = linePosition;
            this.streamPosition = streamPosition;
            this.sourceText = sourceText;
            this.reason = reason;
        }
        public dquswm Code
        {
            get
            {
                return code;
            }
        }
        public int Line
        {
            get
            {
                return line;
            }
        }
        public int LinePosition
        {
            get
            {
                return linePosition;
            }
        }
        public string Reason
        {
            get
            {
                return reason;
            }
        }
        public string SourceText
        {
            get
            {
                return sourceText;
            }
        }
        public int StreamPosition
        {
            get
            {
                return streamPosition;
            }
        }
    }
}
