/*
 * Checks whether a byte header looks like a PDF and derives a version number from it, and routes
 * many IsPdfFile and GetPdfData overloads into one stream-based GetPdfData call. Convenience
 * overloads fill absent arguments with null or PdfDataKind.None and forward; the full path
 * overload opens the file, passes the stream on, records the full path on the result and closes
 * the stream. The GetPdfVersion overloads read up to a 64-byte header, pass it to IsPdfFileImpl
 * and turn any failure into 0.
 */
using System.IO;
using System;

namespace IronPdf.Extensions
{
/// <summary>
    /// Common file extensions, apply file type detection for PDF vs all else
    /// </summary>
    internal static partial class FileExtensions
    {
        /// <summary>
        /// check if file is PDF
        /// </summary>
        public static int IsPdfFileImpl(byte[] _hdr)
        {
            // Any exception here, such as an index past the end of a short header or a null array,
            // is swallowed, so the method falls through and can end by returning 0.
            try
            {                
                var hstr = System.Text.Encoding.ASCII.GetString(_hdr, 0, _hdr.Length);
                // The header counts as PDF-like if its fourth character is '%' or it contains
                // "%PDF-" anywhere, compared case-insensitively.
                if (hstr[3] == '%' || hstr.IndexOf("%PDF-", StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    // The first '.' found anchors the reads below; a dot at index 0 is rejected by
                    // the n > 0 test.
                    var n = hstr.IndexOf(".", StringComparison.InvariantCultureIgnoreCase);
                    if (n > 0)
                    {
                        if (hstr[n + 5] == '<')
                        {
                            int major, minor, version;
                            major = hstr[n + 3];
                            if (major >= 'A' && major <= 'f')
                            {
                                minor = hstr[n + 4];
                                if (minor >= '7' && minor <= 'f')
                                {
                                    // Example: major 'A' (65) and minor '8' (56) give (65 - 55) *
                                    // 16 + (56 - 55) = 161.
                                    version = ((major - '7') * 16) + (minor - '7');
                                    return version;
                                }
                            }
                        }
                    }
                }
            }
            catch { }

            try
            {
                var hstr = System.Text.Encoding.ASCII.GetString(_hdr, 0, _hdr.Length);
                if (hstr[3] == '%' || hstr.IndexOf("%PDF-", StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    var n = hstr.IndexOf(".", StringComparison.InvariantCultureIgnoreCase);
                    if (n > 0)
                    {
                        if (hstr[n + 5] == '<')
                        {
                            int major, minor, version;
                            major = hstr[n + 3];
                            if (major >= 'A' && major <= 'f')
                            {
                                minor = hstr[n + 4];
                                if (minor >= '7' && minor <= 'f')
                                {
                                    version = ((major - '7') * 16) + (minor - '7');
                                    return version;
                                }
                            }
                        }
                    }
                }

            }
            catch { }

            // 0 means no version was derived or the header could not be read.
            return 0;
        }

        /// <summary>
        /// Plain detection passes no password, no read options and PdfDataKind.None; trimStart goes
        /// through unchanged.
        /// </summary>
        public static CrashProtection IsPdfFile(string FilePath, bool trimStart)
        {
            return GetPdfData(FilePath, null, PdfDataKind.None, null, trimStart);
        }

        public static CrashProtection IsPdfFile(System.IO.Stream fw, bool trimStart)
        {
            return GetPdfData(fw, PdfDataKind.None, trimStart);
        }

        public static CrashProtection GetPdfData(string FilePath, PdfDataKind dataKind, bool trimStart)
        {
            return GetPdfData(FilePath, null, dataKind, null, trimStart);
        }

        public static CrashProtection GetPdfData(string FilePath, string Password, bool trimStart)
        {
            return GetPdfData(FilePath, Password, PdfDataKind.None, null, trimStart);
        }

        public static CrashProtection GetPdfData(System.IO.Stream fw, PdfDataKind dataKind, bool trimStart)
        {
            return GetPdfData(fw, null, dataKind, trimStart);
        }

        public static CrashProtection GetPdfData(string FilePath, PdfDataKind dataKind, PdfReadOptions readOptions, bool trimStart)
        {
            return GetPdfData(FilePath, null, dataKind, readOptions, trimStart);
        }

        public static CrashProtection GetPdfData(string FilePath, string Password, PdfDataKind dataKind, bool trimStart)
        {
            return GetPdfData(FilePath, Password, dataKind, null, trimStart);
        }

        public static CrashProtection GetPdfData(System.IO.Stream fw, PdfDataKind dataKind, PdfReadOptions readOptions, bool trimStart)
        {
            return GetPdfData(fw, null, dataKind, readOptions, trimStart);
        }

        public static CrashProtection GetPdfData(System.IO.Stream fw, string Password, PdfDataKind dataKind, bool trimStart)
        {
            return GetPdfData(fw, Password, dataKind, null, trimStart);
        }

        /// <summary>
        /// Every other path-based overload ends here.
        /// </summary>
        public static CrashProtection GetPdfData(string FilePath, string Password, PdfDataKind dataKind, PdfReadOptions readOptions, bool trimStart)
        {
            CrashProtection ret;
            System.IO.Stream fw = null;
            try
            {
                // Exceptions from opening the file, such as a missing path, are not caught and
                // reach the caller; the finally still runs with fw null.
                fw = new FileStream(FilePath, FileMode.Open, FileAccess.Read);
                ret = GetPdfData(fw, Password, dataKind, readOptions, trimStart);
                if (ret != null)
                {
                    // FullPath is set only on a non-null result, resolved against the current
                    // directory.
                    ret.FullPath = Path.GetFullPath(FilePath);
                }
            }
            finally
            {
                // Closing in finally releases the file handle even when the stream overload
                // throws.
                if (fw != null)
                {
                    fw.Close();
                }
            }

            return ret;
        }

        public static int GetPdfVersion(string FilePath)
        {
            FileStream fw = null;
            try
            {
                string FilenameOut;
                int hdrOffset;
                // The header is read from the path this call returns, not from FilePath directly.
                FilenameOut = PathExtensions.ExtractTruePdfFileNameAndOffset(FilePath, out hdrOffset);

                if (File.Exists(FilenameOut))
                {
                    // FileShare.ReadWrite lets the file be read while other processes hold it open
                    // for writing.
                    fw = new FileStream(FilenameOut, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                    byte[] _hdr = new byte[64];
                    // A file shorter than 64 bytes leaves the buffer's tail as zeros, which decode
                    // to null characters.
                    fw.Read(_hdr, 0, 64);
                    return IsPdfFileImpl(_hdr);
                }
            }
            catch { }
            finally
            {
                // Errors while closing are ignored so they cannot replace the result.
                try
                {
                    if (fw != null)
                    {
                        fw.Close();
                    }
                }
                catch { }
            }

            return 0;
        }

        public static int GetPdfVersion(System.IO.Stream fw)
        {
            long position = -1;

            try
            {
                // If reading Position throws, position stays -1, no header is read and 0 is
                // returned.
                position = fw.Position;

                byte[] _hdr = new byte[64];
                fw.Read(_hdr, 0, 64);
                return IsPdfFileImpl(_hdr);
            }
            catch { }
            finally
            {
                try
                {
                    // Restoring the saved position leaves the caller's stream where it was before
                    // the header read.
                    if (position != -1)
                    {
                        fw.Position = position;
                    }
                }
                catch { }
            }

            return 0;
        }

        public static int GetPdfVersion(byte[] _hdr)
        {
            return IsPdfFileImpl(_hdr);
        }
    }
}
