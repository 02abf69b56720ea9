/*
 * Loads a document from a path or stream, and reads a fixed 53-byte header to get an integer
 * value. Every Load overload fills the missing password, options and settings with defaults and
 * ends in rmiode(stream, password, options, settings). The path form opens the file itself, closes
 * it afterwards and stores the full path on the result. The ReadHeaderValue methods return 0
 * instead of throwing.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    internal static partial class DocumentLoader
    {
        public static ggagfp Load(string path)
        {
            return Load(path, default(string), default(ggaghi), default(ggaghp));
        }

        public static ggagfp Load(Stream stream)
        {
            return Load(stream, default(ggaghi));
        }

        public static ggagfp Load(string path, ggaghi options)
        {
            return Load(path, default(string), options, default(ggaghp));
        }

        public static ggagfp Load(string path, string password)
        {
            return Load(path, password, default(ggaghi), default(ggaghp));
        }

        public static ggagfp Load(Stream stream, ggaghi options)
        {
            return Load(stream, default(string), options);
        }

        public static ggagfp Load(string path, ggaghi options, ggaghp settings)
        {
            return Load(path, default(string), options, settings);
        }

        public static ggagfp Load(string path, string password, ggaghi options)
        {
            return Load(path, password, options, default(ggaghp));
        }

        public static ggagfp Load(Stream stream, ggaghi options, ggaghp settings)
        {
            return rmiode(stream, default(string), options, settings);
        }

        public static ggagfp Load(Stream stream, string password, ggaghi options)
        {
            return rmiode(stream, password, options, default(ggaghp));
        }

        public static ggagfp Load(string path, string password, ggaghi options, ggaghp settings)
        {
            ggagfp document;
            Stream stream = null;
            try
            {
                // FileMode.Open throws if the file is missing, and this constructor's default
                // sharing lets other processes read the file but not write to it while it is
                // loaded.
                stream = new FileStream(path, FileMode.Open, FileAccess.Read);

                document = rmiode(stream, password, options, settings);
                // Path.GetFullPath resolves a relative path against the current directory. A null
                // result is returned without a path.
                if (document != null)
                    document.agdwkd = Path.GetFullPath(path);
            }
            finally
            {
                // The stream is closed whether or not rmiode throws, and any exception still
                // reaches the caller because nothing catches it.
                if (stream != null)
                    stream.Dispose();
            }

            return document;
        }

        public static int ReadHeaderValue(string path)
        {
            FileStream stream = null;
            try
            {
                var resolvedPath = ggagqq.srydfw(path, out _);
                if (File.Exists(resolvedPath))
                {
                    // FileShare.ReadWrite lets the header be read even while another handle has
                    // the file open for writing.
                    stream = new FileStream(resolvedPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                    var header = new byte[53];
                    // The byte count returned by Read is ignored, so for a file shorter than 53
                    // bytes the unread tail of header stays zero.
                    stream.Read(header, 0, 53);
                    return rmiode(header);
                }
                else
                {
                    return 0;
                }
            }
            catch
            {
            }
            finally
            {
                // Errors while closing are swallowed so they cannot replace the value already
                // being returned.
                try
                {
                    if (stream != null)
                        stream.Dispose();
                }
                catch
                {
                }
            }

            return 0;
        }

        public static int ReadHeaderValue(Stream stream)
        {
            // The -1 marks that Position was never read, for example when the stream cannot seek,
            // so the restore below is skipped.
            long position = -1;
            try
            {
                position = stream.Position;
                var header = new byte[53];
                stream.Read(header, 0, 53);
                return rmiode(header);
            }
            catch
            {
            }
            finally
            {
                try
                {
                    // Restoring the position leaves the stream where the caller had it, so it can
                    // still be read from that point.
                    if (position != -1)
                        stream.Position = position;
                }
                catch
                {
                }
            }

            return 0;
        }

        public static int DecodeHeader(byte[] header)
        {
            return rmiode(header);
        }
    }

    internal class DocumentLoadException : ggagdi
    {
        public DocumentLoadException()
        { }

        public DocumentLoadException(string message) : base(message)
        { }

        public DocumentLoadException(string message, Exception inner) : base(message, inner)
        { }
    }
}
