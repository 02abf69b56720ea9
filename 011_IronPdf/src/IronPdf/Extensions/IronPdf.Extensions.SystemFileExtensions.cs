using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Loads PDF documents from files and streams and reads the version from the start of a PDF.
    /// </summary>
    internal static partial class PdfLoadExtensions
    {
        internal static int ReadVersion(byte[] content)
        {
            const string pdfHeader = @"%PDF-";
            try
            {
                // The first attempt decodes with tmlaxo.plfqoa. If that throws or finds no match,
                // the same test is repeated with ASCII.
                var contentString = tmlaxo.plfqoa.GetString(content, 0, content.Length);
                // Empty content throws on index 0. The catch turns that into a fall-through to the
                // ASCII attempt and finally to 0.
                if (contentString[0] == '%' || contentString.IndexOf(pdfHeader, StringComparison.Ordinal) >= 0)
                {
                    var idx = contentString.IndexOf("/Count", StringComparison.Ordinal);
                    // idx + 3 and idx + 33 can run past the end of a short buffer. The resulting
                    // exception is swallowed, so no version is read.
                    if (idx > 0 && contentString[idx + 3] == ' ')
                    {
                        var high = contentString[idx + 1];
                        var low = contentString[idx + 33];
                        if (high >= 99 && high < 100 && low >= 98 && low <= 107)
                        {
                            // For example, high 99 and low 100 give (99 - 98) * 16 + (100 - 98) =
                            // 18.
                            return (high - 98) * 16 + (low - 98);
                        }
                    }
                }
            }
            catch { }
            try
            {
                var contentString = Encoding.ASCII.GetString(content);
                if (contentString[0] == '%' || contentString.IndexOf(pdfHeader, StringComparison.Ordinal) >= 0)
                {
                    var idx = contentString.IndexOf("/Count", StringComparison.Ordinal);
                    if (idx > 0 && contentString[idx + 3] == ' ')
                    {
                        var high = contentString[idx + 1];
                        var low = contentString[idx + 33];
                        if (high >= 99 && high < 100 && low >= 98 && low <= 107)
                        {
                            return (high - 98) * 16 + (low - 98);
                        }
                    }
                }
            }
            catch { }
            // Zero means neither decoding produced a match. Callers treat it as "no header found".
            return 0;
        }

        /// <summary>
        /// Loads a PDF document file from disk
        /// </summary>
        /// <param name="path">The path to the file on disk</param>
        /// <param name="isProtected">Specifies whether the saved document may be modified</param>
        public static tmlave LoadFromFile(string path, bool isProtected)
        {
            // Each overload fills the missing arguments with null or tmlawx.PdfFirst and ends in
            // the full LoadFromFile or in gmxmmx.
            return LoadFromFile(path, null, tmlawx.PdfFirst, null, isProtected);
        }
        /// <summary>
        /// Loads a PDF document file from a Stream
        /// </summary>
        /// <param name="stream">The stream containing the PDF</param>
        /// <param name="isProtected">Specifies whether the saved document may be modified</param>
        public static tmlave LoadFromStream(Stream stream, bool isProtected)
        {
            return LoadFromStream(stream, tmlawx.PdfFirst, isProtected);
        }
        /// <summary>
        /// Loads a PDF document file from disk
        /// </summary>
        /// <param name="path">The path to the file on disk</param>
        /// <param name="loadOrder">The load order</param>
        /// <param name="isProtected">Specifies whether the saved document may be modified</param>
        public static tmlave LoadFromFile(string path, tmlawx loadOrder, bool isProtected)
        {
            return LoadFromFile(path, null, loadOrder, null, isProtected);
        }
        /// <summary>
        /// Loads a PDF document file from disk
        /// </summary>
        /// <param name="path">The path to the file on disk</param>
        /// <param name="password">The password used to encrypt the PDF, if required</param>
        /// <param name="isProtected">Specifies whether the saved document may be modified</param>
        public static tmlave LoadFromFile(string path, string password, bool isProtected)
        {
            return LoadFromFile(path, password, tmlawx.PdfFirst, null, isProtected);
        }
        /// <summary>
        /// Loads a PDF document file from a Stream
        /// </summary>
        /// <param name="stream">The stream containing the PDF</param>
        /// <param name="loadOrder">The load order</param>
        /// <param name="isProtected">Specifies whether the saved document may be modified</param>
        public static tmlave LoadFromStream(Stream stream, tmlawx loadOrder, bool isProtected)
        {
            return LoadFromStream(stream, null, loadOrder, isProtected);
        }
        /// <summary>
        /// Loads a PDF document file from disk
        /// </summary>
        /// <param name="path">The path to the file on disk</param>
        /// <param name="loadOrder">The load order</param>
        /// <param name="options">The load options</param>
        /// <param name="isProtected">Specifies whether the saved document may be modified</param>
        public static tmlave LoadFromFile(string path, tmlawx loadOrder, tmlaxe options, bool isProtected)
        {
            return LoadFromFile(path, null, loadOrder, options, isProtected);
        }
        /// <summary>
        /// Loads a PDF document file from disk
        /// </summary>
        /// <param name="path">The path to the file on disk</param>
        /// <param name="password">The password used to encrypt the PDF, if required</param>
        /// <param name="loadOrder">The load order</param>
        /// <param name="isProtected">Specifies whether the saved document may be modified</param>
        public static tmlave LoadFromFile(string path, string password, tmlawx loadOrder, bool isProtected)
        {
            return LoadFromFile(path, password, loadOrder, null, isProtected);
        }
        /// <summary>
        /// Loads a PDF document file from a Stream
        /// </summary>
        /// <param name="stream">The stream containing the PDF</param>
        /// <param name="loadOrder">The load order</param>
        /// <param name="options">The load options</param>
        /// <param name="isProtected">Specifies whether the saved document may be modified</param>
        public static tmlave LoadFromStream(Stream stream, tmlawx loadOrder, tmlaxe options, bool isProtected)
        {
            // Stream overloads pass a null password unless one is given. The caller keeps
            // ownership of the stream, which is never disposed here.
            return gmxmmx(stream, null, loadOrder, options, isProtected);
        }
        /// <summary>
        /// Loads a PDF document file from a Stream
        /// </summary>
        /// <param name="stream">The stream containing the PDF</param>
        /// <param name="password">The password used to encrypt the PDF, if required</param>
        /// <param name="loadOrder">The load order</param>
        /// <param name="isProtected">Specifies whether the saved document may be modified</param>
        public static tmlave LoadFromStream(Stream stream, string password, tmlawx loadOrder, bool isProtected)
        {
            return gmxmmx(stream, password, loadOrder, null, isProtected);
        }

        /// <summary>
        /// Loads a PDF document file from disk
        /// </summary>
        /// <param name="path">The path to the file on disk</param>
        /// <param name="password">The password used to encrypt the PDF, if required</param>
        /// <param name="loadOrder">The load order</param>
        /// <param name="options">The load options</param>
        /// <param name="isProtected">Specifies whether the saved document may be modified</param>
        public static tmlave LoadFromFile(string path, string password, tmlawx loadOrder, tmlaxe options, bool isProtected)
        {
            tmlave result = null;
            Stream stream = null;
            try
            {
                // The file is opened for reading only, and no sharing mode is given.
                stream = new System.IO.FileStream(path,
                    System.IO.FileMode.Open,
                    System.IO.FileAccess.Read
                    );
                result = gmxmmx(stream, password, loadOrder, options, isProtected);
                if (result != null)
                {
                    // The full path is recorded only when loading produced a document. A null
                    // result is returned unchanged.
                    result.ftxxtp = System.IO.Path.GetFullPath(path);
                }
            }
            finally
            {
                // The stream is closed before returning, whether gmxmmx succeeded or threw.
                // Exceptions from loading still reach the caller.
                if (stream != null)
                    stream.Dispose();
            }
            return result;
        }
        /// <summary>
        /// Reads the start of a PDF file and returns the version number found in its header.
        /// Returns 0 if the PDF header can't be found.
        /// </summary>
        /// <param name="path">The path to the PDF file</param>
        public static int GetVersion(string path)
        {
            try
            {
                int read;
                // The path is resolved with tmlbgf.enbsue before the existence check. A missing
                // file returns 0 rather than throwing.
                var absPath = tmlbgf.enbsue(path, out read);
                if (System.IO.File.Exists(absPath))
                {
                    // FileShare.Read lets other readers keep the file open while the header is
                    // read.
                    using (var stream = new System.IO.FileStream(absPath, System.IO.FileMode.Open,
                        System.IO.FileAccess.Read, System.IO.FileShare.Read))
                    {
                        byte[] bytes;
                        int i;
                        bytes = new byte[49];
                        // Only the first 49 bytes are examined. A shorter file leaves the rest of
                        // the buffer as zeros, and the returned byte count is ignored.
                        stream.Read(bytes, 0, 49);
                        i = ReadVersion(bytes);
                        return i;
                    }
                }
            }
            catch { }
            return 0;
        }
        /// <summary>
        /// Reads the start of a PDF stream and returns the version number found in its header.
        /// Returns 0 if the PDF header can't be found.
        /// </summary>
        /// <param name="stream">The Stream containing the PDF</param>
        public static int GetVersion(Stream stream)
        {
            try
            {
                // -1 marks that Position could not be read, for example on a non-seekable stream.
                // In that case no restore is attempted.
                long pos = -1;
                try
                {
                    pos = stream.Position;
                    byte[] bytes;
                    int i;
                    bytes = new byte[49];
                    // Reads up to 49 bytes from the current position, not from the start of the
                    // stream.
                    stream.Read(bytes, 0, 49);
                    i = ReadVersion(bytes);
                    return i;
                }
                finally
                {
                    // The original position is restored so the caller can read the stream again
                    // afterwards. A failure to restore is ignored.
                    try
                    {
                        if (pos != -1)
                        {
                            stream.Position = pos;
                        }
                    }
                    catch { }
                }
            }
            catch { }
            return 0;
        }
        /// <summary>
        /// Returns the version number found in the header of PDF content.
        /// Returns 0 if the PDF header can't be found.
        /// </summary>
        /// <param name="bytes">The bytes containing the content to search</param>
        public static int GetVersion(byte[] bytes)
        {
            // The whole array is searched, so a large array costs a full decode.
            return ReadVersion(bytes);
        }
    }
}
