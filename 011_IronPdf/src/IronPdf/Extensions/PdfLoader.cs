namespace IronPdf.Extensions
{
    internal static partial class PdfLoader
    {
        /// <summary>
        /// This is the shortest form. It passes no password, no headers and the same default mode
        /// as the other short overloads, then goes through the full path overload.
        /// </summary>
        public static PdfDocument Open(string path)
        {
            return Open(path, null, (PdfLoadMode)ConstantTable.Value(0), null);
        }


        /// <summary>
        /// Opens a pdf file located at a stream.
        /// </summary>
        /// <param name="stream">The stream of the file</param>
        /// <returns>PdfDocument</returns>
        public static PdfDocument Open(System.IO.Stream stream) => Open(stream, (PdfLoadMode)ConstantTable.Value(0));

        /// <summary>
        /// Open a pdf at a specific Path and specifies the source of the pdf to be read from according to the given <see cref="PdfLoadMode"/>.
        /// </summary>
        /// <param name="path">The path or url where the file is loaded.</param>
        /// <param name="mode" >Specifies the source of the pdf to be read from according to the given <see cref="PdfLoadMode"/> </param>
        /// <returns>PdfDocument</returns>
        public static PdfDocument Open(string path, PdfLoadMode mode) => Open(path, null, mode, null);

        /// <summary>
        /// Opens a file at a specified path, optionally specifying the Password.
        /// </summary>
        /// <param name="path">The path or url where the file is loaded.</param>
        /// <param name="password">The optional password to decrypt the stream</param>
        /// <returns>PdfDocument</returns>
        public static PdfDocument Open(string path, string password) => Open(path, password, (PdfLoadMode)ConstantTable.Value(0), null);

        /// <summary>
        /// Opens a pdf file located at a stream and specifies the source of the pdf to be read from according to the given <see cref="PdfLoadMode"/>.
        /// </summary>
        /// <param name="stream">The stream where the file is loaded.</param>
        /// <param name="mode" >Specifies the source of the pdf to be read from according to the given <see cref="PdfLoadMode"/> </param>
        /// <returns>PdfDocument</returns>
        public static PdfDocument Open(System.IO.Stream stream, PdfLoadMode mode) => Open(stream, null, mode);

        /// <summary>
        /// Open a pdf at a specific Path and specifies the source of the pdf to be read from according to the given <see cref="PdfLoadMode"/>.
        /// </summary>
        /// <param name="path">The path or url where the file is loaded.</param>
        /// <param name="mode" >Specifies the source of the pdf to be read from according to the given <see cref="PdfLoadMode"/> </param>
        /// <param name="urlHeaders">Specifies the headers to be used for setting up cookies when broswing to url </param>
        /// <returns>PdfDocument</returns>
        public static PdfDocument Open(string path, PdfLoadMode mode, UrlHeaders urlHeaders) => Open(path, null, mode, urlHeaders);

        /// <summary>
        /// Opens a file at a specified path, optionally specifying the Password and specifying the source of the pdf to be read from according to the given <see cref="PdfLoadMode"/>.
        /// </summary>
        /// <param name="path">The path or url where the file is loaded.</param>
        /// <param name="password">The optional password to decrypt the stream</param>
        /// <param name="mode" >Specifies the source of the pdf to be read from according to the given <see cref="PdfLoadMode"/> </param>
        /// <returns>PdfDocument</returns>
        public static PdfDocument Open(string path, string password, PdfLoadMode mode) => Open(path, password, mode, null);

        /// <summary>
        /// Opens a pdf file located at a stream.
        /// </summary>
        /// <param name="stream">The stream where the file is loaded.</param>
        /// <param name="mode" >Specifies the source of the pdf to be read from according to the given <see cref="PdfLoadMode"/> </param>
        /// <param name="urlHeaders">Specifies the headers to be used for setting up cookies when broswing to url </param>
        /// <returns>PdfDocument</returns>
        public static PdfDocument Open(System.IO.Stream stream, PdfLoadMode mode, UrlHeaders urlHeaders) => Open(stream, null, mode, urlHeaders);

        /// <summary>
        /// Opens a pdf file from a stream, optionally specifying the Password and specifying the source of the pdf to be read from according to the given <see cref="PdfLoadMode"/>.
        /// </summary>
        /// <param name="stream">The stream where the file is loaded.</param>
        /// <param name="password">The optional password to decrypt the stream</param>
        /// <param name="mode" >Specifies the source of the pdf to be read from according to the given <see cref="PdfLoadMode"/> </param>
        /// <returns>PdfDocument</returns>
        public static PdfDocument Open(System.IO.Stream stream, string password, PdfLoadMode mode) => Open(stream, password, mode, null);


        #region Method

        /// <summary>
        /// Opens a file at a specified path, optionally specifying the Password and specifying the source of the pdf to be read from according to the given <see cref="PdfLoadMode"/>.
        /// </summary>
        /// <param name="path">The path or url where the file is loaded.</param>
        /// <param name="password">The optional password to decrypt the stream</param>
        /// <param name="mode" >Specifies the source of the pdf to be read from according to the given <see cref="PdfLoadMode"/> </param>
        /// <param name="urlHeaders">Specifies the headers to be used for setting up cookies when broswing to url </param>
        /// <returns>PdfDocument</returns>
        public static PdfDocument Open(string path, string password, PdfLoadMode mode, UrlHeaders urlHeaders)
        {
            // This stays default when the stream overload returns null, and that null is passed
            // through to the caller unchanged.
            PdfDocument document = default;
            System.IO.Stream stream = null;
            try
            {
                // The file is opened here rather than by the caller so that this method owns the
                // stream and is responsible for closing it. If the constructor throws, stream
                // stays null and the finally block skips the close.
                stream = new System.IO.FileStream(path, (System.IO.FileMode)ConstantTable.Value(6), (System.IO.FileAccess)ConstantTable.Value(1));
                // The stream overload does the actual parsing; this overload only opens the file
                // and records where it came from.
                document = Open(stream, password, mode, urlHeaders);
                if (document != null)
                    document.FilePath = System.IO.Path.GetFullPath(path);
            }
            finally
            {
                // The close runs in finally so the file handle is released on every path,
                // including when parsing throws. The returned document is handed back after its
                // source stream has already been closed.
                if (stream != null)
                    stream.Close();
            }
            return document;
        }
#endregion Method


        public static int CheckSignature(byte[] data) => Open(data);
    }
}
