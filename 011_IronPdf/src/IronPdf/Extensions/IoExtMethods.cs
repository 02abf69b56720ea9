/*
 * Turns a few characters found after a marker near the start of a file, stream or byte array into
 * an integer code, with 0 meaning no code was found. The same class offers a family of Load
 * overloads. Every Load overload fills in defaults and ends in rffewt; the path forms first open a
 * read-only FileStream and record the full path on the result.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds the outcome of a check as a success flag and a message; both fields start at their
    /// defaults, false and null.
    /// </summary>
    internal sealed class CheckResult
    {
        public CheckResult()
        {

        }

        public bool Success;

        public string Message;
    }

    internal static partial class IoExtensionMethods
    {
        /// <summary>
        /// Tries two decodings of the same bytes, first with the encoding from oqlhbk.gdyxft and
        /// then with ASCII, and returns the code from the first one that passes every check. The
        /// checks look at the first character, a marker string and fixed offsets after that marker,
        /// and the major and minor characters must each fall in a range before they are combined.
        /// Any exception, such as an index past the end of short text or empty data, is swallowed,
        /// and the next attempt or the final 0 follows.
        /// </summary>
        internal static int ReadHeaderCode(byte[] data)
        {
            try
            {
                var text = oqlhbk.gdyxft.GetString(data, oqlkwl.mkhgyn(0), data.Length);
                // The first attempt needs this string to be present and the first character to
                // match.
                var start = text.IndexOf(oqlkwk.mkhgyn(378707), (StringComparison)(oqlkwl.mkhgyn(13)));
                if (start >= oqlkwl.mkhgyn(0))
                {
                    if (text[oqlkwl.mkhgyn(0)] == oqlkwl.mkhgyn(94))
                    {
                        var marker = text.IndexOf(oqlkwk.mkhgyn(378702), (StringComparison)(oqlkwl.mkhgyn(13)));
                        if (marker > oqlkwl.mkhgyn(0))
                        {
                            if (text[marker + oqlkwl.mkhgyn(26)] == oqlkwl.mkhgyn(99))
                            {
                                var major = text[marker + oqlkwl.mkhgyn(13)];
                                if (major >= oqlkwl.mkhgyn(102) && major < oqlkwl.mkhgyn(103))
                                {
                                    var minor = text[marker + oqlkwl.mkhgyn(32)];
                                    if (minor >= oqlkwl.mkhgyn(101) && minor <= oqlkwl.mkhgyn(110))
                                        return (major - oqlkwl.mkhgyn(101)) * oqlkwl.mkhgyn(14) + (minor - oqlkwl.mkhgyn(101));
                                }
                            }
                        }
                    }
                }
            }
            catch {
            }

            try
            {
                var asciiText = System.Text.Encoding.ASCII.GetString(data);

                // The ASCII attempt is looser: either the first character matches or the string is
                // present.
                if (asciiText[oqlkwl.mkhgyn(0)] == oqlkwl.mkhgyn(94) || asciiText.IndexOf(oqlkwk.mkhgyn(378707), (StringComparison)(oqlkwl.mkhgyn(13))) >= oqlkwl.mkhgyn(0))
                {
                    var marker = asciiText.IndexOf(oqlkwk.mkhgyn(378702), (StringComparison)(oqlkwl.mkhgyn(13)));
                    if (marker > oqlkwl.mkhgyn(0) && asciiText[marker + oqlkwl.mkhgyn(26)] == oqlkwl.mkhgyn(99))
                    {
                        var major = asciiText[marker + oqlkwl.mkhgyn(13)];
                        if (major >= oqlkwl.mkhgyn(102) && major < oqlkwl.mkhgyn(103))
                        {
                            var minor = asciiText[marker + oqlkwl.mkhgyn(32)];
                            if (minor >= oqlkwl.mkhgyn(101) && minor <= oqlkwl.mkhgyn(110))
                                return (major - oqlkwl.mkhgyn(101)) * oqlkwl.mkhgyn(14) + (minor - oqlkwl.mkhgyn(101));
                        }
                    }
                }
            }
            catch
            {
            }

            // 0 is the result when neither decoding yields a code.
            return oqlkwl.mkhgyn(0);
        }

        /// <summary>
        /// Each shorter overload supplies a default mode cast from oqlkwl.mkhgyn(0) and null for
        /// the text or options it lacks.
        /// </summary>
        public static oqlgza Load(string path, bool flag)
        {
            return Load(path, null, (oqlhat)oqlkwl.mkhgyn(0), null, flag);
        }

        public static oqlgza Load(Stream stream, bool flag)
        {
            return Load(stream, (oqlhat)oqlkwl.mkhgyn(0), flag);
        }

        public static oqlgza Load(string path, oqlhat mode, bool flag)
        {
            return Load(path, null, mode, null, flag);
        }

        public static oqlgza Load(string path, string text, bool flag)
        {
            return Load(path, text, (oqlhat)oqlkwl.mkhgyn(0), null, flag);
        }

        public static oqlgza Load(Stream stream, oqlhat mode, bool flag)
        {
            return Load(stream, null, mode, flag);
        }

        public static oqlgza Load(string path, oqlhat mode, oqlhba options, bool flag)
        {
            return Load(path, null, mode, options, flag);
        }

        public static oqlgza Load(string path, string text, oqlhat mode, bool flag)
        {
            return Load(path, text, mode, null, flag);
        }

        public static oqlgza Load(Stream stream, oqlhat mode, oqlhba options, bool flag)
        {
            return rffewt(stream, null, mode, options, flag);
        }

        public static oqlgza Load(Stream stream, string text, oqlhat mode, bool flag)
        {
            return rffewt(stream, text, mode, null, flag);
        }

        /// <summary>
        /// Opens the file read-only, hands the stream to rffewt and stores the absolute path on a
        /// non-null result. The finally block disposes the stream whether rffewt returns or throws,
        /// and errors from opening or loading reach the caller.
        /// </summary>
        public static oqlgza Load(string path, string text, oqlhat mode, oqlhba options, bool flag)
        {
            oqlgza result;

            Stream stream = null;

            try
            {
                stream = new FileStream(path, FileMode.Open, FileAccess.Read);
                result = rffewt(stream, text, mode, options, flag);
                if (result != null)
                    result.usvhpj = Path.GetFullPath(path);
            }
            finally
            {
                if (stream != null)
                    stream.Dispose();
            }

            return result;
        }

        public static int ReadHeaderCode(string path)
        {
            FileStream stream = null;

            try
            {
                // The path is resolved through oqlhkb.evfnxr first; if the resolved file is
                // missing, the method falls through to return 0.
                var resolvedPath = oqlhkb.evfnxr(path, out _);

                if (File.Exists(resolvedPath))
                {
                    // FileShare.ReadWrite lets the header be read while other handles hold the
                    // file open for writing.
                    stream = new FileStream(resolvedPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    var header = new byte[oqlkwl.mkhgyn(53)];

                    // Read may fill fewer bytes than requested; unfilled entries stay zero, and
                    // the decoder then finds no code.
                    stream.Read(header, oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(53));
                    var code = IoExtensionMethods.ReadHeaderCode(header);
                    return code;
                }
            }
            catch { }
            finally {
                // Disposal errors are swallowed as well, so this method returns 0 instead of
                // throwing.
                try
                {
                    if (stream != null)
                        stream.Dispose();
                } catch { }
            }

            return oqlkwl.mkhgyn(0);
        }

        public static int ReadHeaderCode(Stream stream)
        {
            // -1 marks that Position was never read, for instance on a stream that cannot report
            // it, so the finally block does not try to restore it.
            long position = -1L;
            try
            {
                position = stream.Position;
                var header = new byte[oqlkwl.mkhgyn(53)];
                stream.Read(header, oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(53));
                return IoExtensionMethods.ReadHeaderCode(header);
            }
            catch { }
            finally
            {
                try
                {
                    // Putting the saved position back leaves the stream where the caller had it,
                    // so a later Load on the same stream starts from that point. The stream is not
                    // disposed here.
                    if (position != -1L)
                        stream.Position = position;
                } catch { }
            }

            return oqlkwl.mkhgyn(0);
        }

        /// <summary>
        /// Forwards to the byte-array ReadHeaderCode with no extra checks.
        /// </summary>
        public static int GetHeaderCode(byte[] data)
        {
            return ReadHeaderCode(data);
        }
    }

    /// <summary>
    /// Exception type for read failures; each constructor only forwards to oqlgwt.
    /// </summary>
    internal sealed class PdfReadException : oqlgwt
    {
        public PdfReadException()
        {

        }

        public PdfReadException(string message) : base(message)
        {

        }

        public PdfReadException(string message, Exception innerException) : base(message, innerException)
        {

        }
    }
}
