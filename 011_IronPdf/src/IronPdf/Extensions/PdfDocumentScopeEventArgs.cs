namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides data for validating a candidate license file.
    /// </summary>
    internal sealed class PdfDocumentScopeEventArgs : System.EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PdfDocumentScopeEventArgs"/> class.
        /// </summary>
        public PdfDocumentScopeEventArgs(string content)
        {
            // Content holds the path of the candidate file, so a null path is refused at
            // construction.
            if (content is null)
                throw new System.ArgumentNullException("content");
            _content = content;
        }
        string _content;

        /// <summary>
        /// Gets or sets a value indicating whether the file is accepted.
        /// </summary>
        public bool IsStreamable
        {
            get { return _isStreamable; }
            // Defaults to false, so a file counts as accepted only when some handler sets this to
            // true.
            set { _isStreamable = value; }
        }
        bool _isStreamable;

        /// <summary>
        /// Gets the path of the candidate file.
        /// </summary>
        public string Content
        {
            get { return _content; }
        }
    }
}
