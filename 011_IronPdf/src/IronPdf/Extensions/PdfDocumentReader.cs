/*
 * Opens a document from a file path or a stream, with an optional password, flags and rtmabf
 * options, and derives an int from the first bytes of a file or stream. Every Open overload fills
 * in defaults and ends in the stream-based dhspnq. The path form opens its own read-only
 * FileStream, closes it afterwards and records the full path on the result. The GetPageCount
 * helpers fill a fixed-size buffer, hand it to the byte-array dhspnq, and return the
 * rtmaky.gyximn(0) value when anything fails.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal static partial class PdfDocumentReader
    {
        public static rtlzzd Open(string path)
        {
            return Open(path, null, rtmaky.gyximn(0), null);
        }
        public static rtlzzd Open(Stream stream)
        {
            return Open(stream, rtmaky.gyximn(0));
        }
        public static rtlzzd Open(string path, int flags)
        {
            return Open(path, null, flags, null);
        }
        public static rtlzzd Open(string path, string password)
        {
            return Open(path, password, rtmaky.gyximn(0), null);
        }
        public static rtlzzd Open(Stream stream, int flags)
        {
            // Passing null as the password makes this call resolve to the Stream, string, int
            // overload, since null cannot convert to int.
            return Open(stream, null, flags);
        }
        public static rtlzzd Open(string path, int flags, rtmabf options)
        {
            return Open(path, null, flags, options);
        }
        public static rtlzzd Open(string path, string password, int flags)
        {
            return Open(path, password, flags, null);
        }
        public static rtlzzd Open(Stream stream, int flags, rtmabf options)
        {
            return dhspnq(stream, null, flags, options);
        }
        public static rtlzzd Open(Stream stream, string password, int flags)
        {
            return dhspnq(stream, password, flags, null);
        }
        public static rtlzzd Open(string path, string password, int flags, rtmabf options)
        {
            rtlzzd document;
            Stream stream = null;

            try
            {
                // There is no catch here, so a missing file or a failure in dhspnq reaches the
                // caller, while the finally block still closes the stream.
                stream = new FileStream(path, FileMode.Open, FileAccess.Read);
                document = dhspnq(stream, password, flags, options);
                if (document != null)
                {
                    // The full path is resolved against the current directory and stored only when
                    // dhspnq returned a document.
                    document.kdfokd = Path.GetFullPath(path);
                }
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
            return document;
        }
        public static int GetPageCount(string path)
        {
            FileStream stream = null;
            try
            {
                int index;
                // Only the name returned by rtmaiy.ncyhki is checked and opened, not the path as
                // given.
                var fileName = rtmaiy.ncyhki(path, out index);
                if (File.Exists(fileName))
                {
                    // FileShare.ReadWrite lets this open succeed while other handles have the file
                    // open for writing.
                    stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    var bytes = new byte[rtmaky.gyximn(55)];
                    // If the file is shorter than the buffer, Read fills only its start and the
                    // rest stays zero.
                    stream.Read(bytes, rtmaky.gyximn(0), rtmaky.gyximn(55));
                    return dhspnq(bytes);
                }
            }
            catch { }
            finally
            {
                // A failure in Close is caught here, so it does not escape the method.
                try
                {
                    if (stream != null)
                    {
                        stream.Close();
                    }
                }
                catch { }
            }
            // Reached when the file does not exist or when any earlier step threw.
            return rtmaky.gyximn(0);
        }
        public static int GetPageCount(Stream stream)
        {
            // -1 marks that Position was never read, so the finally block leaves the stream alone
            // if even that first access failed.
            long position = -1;
            try
            {
                position = stream.Position;
                byte[] bytes = new byte[rtmaky.gyximn(55)];
                stream.Read(bytes, rtmaky.gyximn(0), rtmaky.gyximn(55));
                return dhspnq(bytes);
            }
            catch { }
            finally
            {
                try
                {
                    if (position != -1)
                    {
                        // Restoring the saved position lets the caller go on reading from where
                        // the stream stood before this call.
                        stream.Position = position;
                    }
                }
                catch { }
            }
            return rtmaky.gyximn(0);
        }
        public static int GetPageCountFromHeader(byte[] header)
        {
            return dhspnq(header);
        }
    }
}
