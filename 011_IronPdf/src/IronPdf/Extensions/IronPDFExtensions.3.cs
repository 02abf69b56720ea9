/*
 * Opens documents from file paths or streams, reads a version value from a document's leading
 * bytes, and provides small hashing helpers. The Open overloads fill in defaults and forward until
 * they reach the four-argument stream overload; the path overload opens a FileStream first and
 * closes it afterwards. GetFileVersion and GetStreamVersion read a header-sized buffer and pass it
 * to ReadVersion, returning the nexayw.uugero(0) value whenever anything fails.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal static class HashHelper
    {
        /// <summary>
        /// Multiply-and-add hash over the bytes starting at offset, stepping by nexayw.uugero(2)
        /// and multiplying the running value by nexayw.uugero(17) before adding each byte; the
        /// product wraps on overflow because the code runs unchecked. offset plus length must stay
        /// within data.
        /// </summary>
        public static uint Hash(byte[] data, int offset, int length)
        {
            uint hash = (uint)nexayw.uugero(0);
            for(int i = nexayw.uugero(0);i < length;i += nexayw.uugero(2))
                hash = (uint)((int)hash * nexayw.uugero(17)) + data[offset + i];
            return hash;
        }

        /// <summary>
        /// Adds three elements chosen by nexayw.uugero indices, so values must be long enough to
        /// hold the largest index; the unchecked sum wraps rather than throwing on overflow.
        /// </summary>
        public static int Combine(int[] values)
        {
            var sum = unchecked(values[nexayw.uugero(0)] + values[nexayw.uugero(2)] + values[nexayw.uugero(5)]);
            return sum;
        }
    }

    internal class MessageOptions
    {
        public bool Enabled;
        public string Text;
        public MessageOptions()
        {
        }
    }

    internal static partial class DocumentLoader
    {
        public static nexalj Open(string path)
        {
            return Open(path, (string)null, (nexanm)nexayw.uugero(0),
                (nexant)null);
        }

        public static nexalj Open(Stream stream)
        {
            return Open(stream, (nexanm)nexayw.uugero(0));
        }

        public static nexalj Open(string path, nexanm mode)
        {
            return Open(path, (string)null, mode, (nexant)null);
        }

        public static nexalj Open(string path, string password)
        {
            return Open(path, password, (nexanm)nexayw.uugero(0), (nexant)null);
        }

        public static nexalj Open(Stream stream, nexanm mode)
        {
            return Open(stream, (string)null, mode);
        }

        public static nexalj Open(string path, nexanm mode, nexant options)
        {
            return Open(path, (string)null, mode, options);
        }

        public static nexalj Open(string path, string password, nexanm mode)
        {
            return Open(path, password, mode, (nexant)null);
        }

        public static nexalj Open(Stream stream, nexanm mode, nexant options)
        {
            return Open(stream, (string)null, mode, options);
        }

        public static nexalj Open(Stream stream, string password, nexanm mode)
        {
            return Open(stream, password, mode, (nexant)null);
        }

        /// <summary>
        /// The other path overloads end here; the stream-based Open does the parsing.
        /// </summary>
        public static nexalj Open(string path, string password, nexanm mode, nexant options)
        {
            nexalj document;
            Stream stream = null;
            try
            {
                // The file mode and access values come from nexayw.uugero.
                stream = new FileStream(path, (FileMode)nexayw.uugero(20),
                    (FileAccess)nexayw.uugero(2));
                document = Open(stream, password, mode, options);
                if (document != null)
                {
                    // The full path is stored only when a document came back; a null result is
                    // returned as is.
                    document.ptgmzw = Path.GetFullPath(path);
                }
            }
            finally
            {
                // The finally block closes the stream even when the stream-based Open throws, and
                // the exception still reaches the caller.
                if (stream != null)
                {
                    stream.Close();
                }
            }

            return document;
        }

        /// <summary>
        /// Returns the fallback value when the resolved file does not exist or when opening or
        /// reading it throws.
        /// </summary>
        public static int GetFileVersion(string path)
        {
            FileStream file = null;
            try
            {
                int index;
                // The path goes through nexawp.vfsiun first, and that result is what gets checked
                // and opened.
                var resolvedPath = nexawp.vfsiun(path, out index);
                if (!File.Exists(resolvedPath))
                {
                    return nexayw.uugero(0);
                }

                file = new FileStream(resolvedPath, (FileMode)nexayw.uugero(20),
                    (FileAccess)nexayw.uugero(2), (FileShare)nexayw.uugero(20));
                byte[] header = new byte[nexayw.uugero(56)];
                // Read may return fewer bytes than requested, so header bytes past the end of a
                // short file stay zero when they reach ReadVersion.
                file.Read(header, nexayw.uugero(0), nexayw.uugero(56));
                return ReadVersion(header);
            }
            catch
            {
                return nexayw.uugero(0);
            }
            finally
            {
                // Errors while closing are swallowed so that they cannot replace the version
                // result.
                try
                {
                    if (file != null)
                    {
                        file.Close();
                    }
                }
                catch
                {
                }
            }
        }

        public static int GetStreamVersion(Stream stream)
        {
            // -1 marks that the original position was never read, for example when the Position
            // getter throws, so the finally block does not try to restore it.
            var position = (long)-1;
            try
            {
                position = stream.Position;
                byte[] header = new byte[nexayw.uugero(56)];
                stream.Read(header, nexayw.uugero(0), nexayw.uugero(56));
                return ReadVersion(header);
            }
            catch
            {
                return nexayw.uugero(0);
            }
            finally
            {
                try
                {
                    if (position != -1)
                    {
                        // Restoring the position leaves the caller's stream where it was, so it
                        // can still be read from the start of the header.
                        stream.Position = position;
                    }
                }
                catch
                {
                }
            }
        }

        public static int GetVersion(byte[] header)
        {
            return ReadVersion(header);
        }
    }

    /// <summary>
    /// Supplies the usual three exception constructors, each forwarding its arguments to nexajf.
    /// </summary>
    internal class DocumentLoadException : nexajf
    {
        public DocumentLoadException()
        {
        }

        public DocumentLoadException(string message) : base(message)
        {
        }

        public DocumentLoadException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
