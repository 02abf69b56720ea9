/*
 * Derives a small integer from fixed character positions after a "/Type/Catalog" marker in a PDF's
 * first bytes, taking those bytes from a file, a stream or an array, and returns 0 when that
 * fails. The file and stream validators read a 52-byte buffer and pass it to the shared parser;
 * the stream validator restores the stream's position afterwards. The FromFile and FromStream
 * overloads pass default password, mode and settings on to longer overloads. The fullest FromFile
 * opens the file, parses it through FromStream and records the full path. A rolling checksum, a
 * result holder and an exception subclass sit alongside.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal static class ChecksumShim
    {
        public static uint ComputeHash(byte[] value, int startIndex, int count)
        {
            unchecked
            {
                uint h = 0;
                for (int i = 0; i < count; i++)
                {
                    // Each byte is added after multiplying the running value by 19, wrapping
                    // modulo 2^32 inside unchecked; bytes {1, 2} give 1, then 1*19+2 = 21, and
                    // count 0 returns 0.
                    h = h * 19 + value[startIndex + i];
                }

                return h;
            }
        }
        public static int SumKeyParts(int[] value)
        {
            // Only elements 0, 1 and 6 are summed, so the array needs at least seven elements or
            // indexing throws.
            return value[0] + value[1] + value[6];
        }
    }
    /// <summary>
    /// A plain data holder with public fields and no logic of its own.
    /// </summary>
    internal sealed class ValidationResult
    {
        public bool IsValid;
        public string Message;
    }
    internal static partial class InternalPdfValidator
    {
        /// <summary>
        /// The same parse runs twice, first decoding with EncodingShim.DefaultEncoding and then
        /// with ASCII; any exception, such as an empty array failing at data[0], is swallowed so
        /// the next attempt or the final 0 follows.
        /// </summary>
        internal static int ReadPdfVersion(byte[] bytes)
        {
            try
            {
                var data = EncodingShim.DefaultEncoding.GetString(bytes, 0, bytes.Length);
                // A leading '%' passes this test even without the marker, but the next check still
                // needs the marker at an index above 0.
                if (data[0] == '%' || data.IndexOf("/Type/Catalog", StringComparison.Ordinal) >= 0)
                {
                    var catalogAndVersionIndex = data.IndexOf("/Type/Catalog", StringComparison.Ordinal);
                    // For a 52-character string, offset +29 exists only when the marker starts at
                    // index 22 or earlier; beyond that, indexing throws and the catch moves on.
                    if (catalogAndVersionIndex > 0 && data[catalogAndVersionIndex + 29] == '3')
                    {
                        var catalogDecimal1 = data[catalogAndVersionIndex + 2];
                        var catalogDecimal2 = data[catalogAndVersionIndex + 5];
                        if (catalogDecimal1 >= '1' && catalogDecimal1 < '2' && catalogDecimal2 >= '0' && catalogDecimal2 <= '9')
                        {
                            // For example, digits '1' and '4' give 1*12+4 = 16; since the first
                            // digit must be '1', results fall between 12 and 21.
                            return (catalogDecimal1 - '0') * 12 + (catalogDecimal2 - '0');
                        }
                    }
                }
            }
            catch
            {
                // ignored because a failed encoding is not important in validating a PDF
            }

            try
            {
                // ASCII maps every byte to one character, with non-ASCII bytes becoming '?', so
                // string offsets match byte offsets.
                var data = System.Text.Encoding.ASCII.GetString(bytes);
                if (data[0] == '%' || data.IndexOf("/Type/Catalog", StringComparison.Ordinal) >= 0)
                {
                    var catalogAndVersionIndex = data.IndexOf("/Type/Catalog", StringComparison.Ordinal);
                    if (catalogAndVersionIndex > 0 && data[catalogAndVersionIndex + 29] == '3')
                    {
                        var catalogDecimal1 = data[catalogAndVersionIndex + 2];
                        var catalogDecimal2 = data[catalogAndVersionIndex + 5];
                        if (catalogDecimal1 >= '1' && catalogDecimal1 < '2' && catalogDecimal2 >= '0' && catalogDecimal2 <= '9')
                        {
                            return (catalogDecimal1 - '0') * 12 + (catalogDecimal2 - '0');
                        }
                    }
                }
            }
            catch
            {
                // ignored because a failed encoding is not important in validating a PDF
            }

            // 0 is returned when neither decoding yields both digits.
            return 0;
        }

        public static PdfDocumentData FromFile(string path, bool flag)
        {
            // Each short overload fills in a null password, PdfOpenMode.Default or null settings
            // where its arguments leave them out.
            return FromFile(path, null, PdfOpenMode.Default, null, flag);
        }

        public static PdfDocumentData FromStream(Stream stream, bool flag)
        {
            return FromStream(stream, PdfOpenMode.Default, flag);
        }

        public static PdfDocumentData FromFile(string path, PdfOpenMode mode, bool flag)
        {
            return FromFile(path, null, mode, null, flag);
        }

        public static PdfDocumentData FromFile(string path, string password, bool flag)
        {
            return FromFile(path, password, PdfOpenMode.Default, null, flag);
        }

        public static PdfDocumentData FromStream(Stream stream, PdfOpenMode mode, bool flag)
        {
            return FromStream(stream, null, mode, flag);
        }

        public static PdfDocumentData FromFile(string path, PdfOpenMode mode, PdfOpenSettings settings, bool flag)
        {
            return FromFile(path, null, mode, settings, flag);
        }

        public static PdfDocumentData FromFile(string path, string password, PdfOpenMode mode, bool flag)
        {
            return FromFile(path, password, mode, null, flag);
        }

        public static PdfDocumentData FromStream(Stream stream, PdfOpenMode mode, PdfOpenSettings settings, bool flag)
        {
            return FromStream(stream, null, mode, settings, flag);
        }

        public static PdfDocumentData FromStream(Stream stream, string password, PdfOpenMode mode, bool flag)
        {
            return FromStream(stream, password, mode, null, flag);
        }

        public static PdfDocumentData FromFile(string path, string password, PdfOpenMode mode, PdfOpenSettings settings, bool flag)
        {
            PdfDocumentData document;
            Stream stream = null;
            try
            {
                // A missing file throws here, and the exception reaches the caller after the
                // finally block runs.
                stream = new FileStream(path, FileMode.Open, FileAccess.Read);
                document = FromStream(stream, password, mode, settings, flag);
                if (document != null)
                {
                    // GetFullPath resolves a relative path against the current directory.
                    document.FilePath = Path.GetFullPath(path);
                }
            }
            finally
            {
                if (stream != null)
                {
                    // Closing in finally releases the file handle even when FromStream throws.
                    stream.Close();
                }
            }

            return document;
        }

        public static int ValidatePdfFile(string path)
        {
            FileStream fileStream = null;
            try
            {
                int resolvedFlag;
                var resolvedPath = PathResolver.Resolve(path, out resolvedFlag);
                if (File.Exists(resolvedPath))
                {
                    // FileShare.ReadWrite lets the file open while other handles have it open for
                    // writing.
                    fileStream = new FileStream(resolvedPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    var bytes = new byte[52];
                    // A shorter read leaves the remaining buffer bytes at zero.
                    fileStream.Read(bytes, 0, 52);
                    return ReadPdfVersion(bytes);
                }
            }
            catch
            {
                // ignored because an unreadable file is not a valid PDF
            }
            finally
            {
                try
                {
                    if (fileStream != null)
                    {
                        fileStream.Close();
                    }
                }
                catch
                {
                    // ignored because closing failures don't affect the result
                }
            }

            // Reached when the resolved file does not exist or any step throws.
            return 0;
        }

        public static int ValidatePdfStream(Stream pdfStream)
        {
            var streamPosition = -1L;
            try
            {
                // If Position throws on a stream without seeking, streamPosition stays -1, the
                // catch returns 0 and the restore is skipped.
                streamPosition = pdfStream.Position;

                var bytes = new byte[52];
                pdfStream.Read(bytes, 0, 52);
                return ReadPdfVersion(bytes);
            }
            catch
            {
                // ignored because an unreadable stream is not a valid PDF
            }
            finally
            {
                try
                {
                    if (streamPosition != -1L)
                    {
                        // The position is restored so the caller can read the stream again from
                        // where it began.
                        pdfStream.Position = streamPosition;
                    }
                }
                catch
                {
                    // This stream doesn't support seek
                }
            }

            return 0;
        }

        public static int ValidatePdf(byte[] bytes)
        {
            return ReadPdfVersion(bytes);
        }
    }
    /// <summary>
    /// Adds no members; each constructor passes its arguments to the matching PdfException
    /// constructor.
    /// </summary>
    internal sealed class OrphanedPdfException : PdfException
    {
        public OrphanedPdfException() : base()
        {

        }

        public OrphanedPdfException(string message) : base(message)
        {

        }

        public OrphanedPdfException(string message, Exception innerException) : base(message, innerException)
        {

        }
    }
}
