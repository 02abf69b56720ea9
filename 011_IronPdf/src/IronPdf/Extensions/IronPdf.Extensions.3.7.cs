/*
 * Reads a document's header version and opens documents from files or streams. A byte hash folds
 * each byte into a running value by multiplying and adding, and a small helper sums three array
 * entries. The FromFile and FromStream overloads fill in default password, mode and settings, then
 * funnel into the five-argument FromFile or into lebkvk. The GetVersion overloads read a
 * fixed-size header from a path, a stream or an array and pass it to ParseVersion, which returns
 * the fallback mumfwq.eyypbk(0) whenever parsing fails.
 */
namespace IronPdf.Extensions
{
    internal static class ChecksumHelper {
        /// <summary>
        /// Walks count bytes starting at offset, multiplying the running hash by a constant and
        /// adding each byte. There is no bounds check, so offset plus count past the array end
        /// throws IndexOutOfRangeException. A zero or negative count returns the initial value
        /// unchanged.
        /// </summary>
        public static uint ComputeChecksum(byte[] data, int offset, int count) {
            uint hash = (uint)mumfwq.eyypbk(0);
            for (int index = mumfwq.eyypbk(0); index < count; index += mumfwq.eyypbk(1)) {
                // The int cast is needed because uint times int promotes to long in C#, which
                // could not be assigned back to a uint. With the cast, the multiplication stays in
                // 32 bits and wraps on overflow in an unchecked context.
                hash = (uint)((int)hash * mumfwq.eyypbk(19));
                hash += data[offset + index];
            }
            return hash;
        }

        /// <summary>
        /// Reads three fixed positions, so a shorter array throws IndexOutOfRangeException.
        /// </summary>
        public static int SumParts(int[] values) {

            return values[mumfwq.eyypbk(0)] + values[mumfwq.eyypbk(1)] + values[mumfwq.eyypbk(6)];
        }
    }
    internal sealed class ResultInfo {
        public bool Success;
        public string Message;
    }
    internal static partial class PdfLoader {
        /// <summary>
        /// Tries two decodings of the same header: first mumeyj.mjjpup, then ASCII. Each attempt
        /// has its own catch, so a header that is too short, or an index past the end of the text,
        /// falls through to the next attempt and finally to the fallback.
        /// </summary>
        internal static int ParseVersion(byte[] header) {
            try {
                string text = mumeyj.mjjpup.GetString(header, mumfwq.eyypbk(0), header.Length);

                if (text[mumfwq.eyypbk(0)] == mumfwq.eyypbk(92) || text.IndexOf(mumfwt.eyypbu("", 60362), (System.StringComparison)mumfwq.eyypbk(2)) >= mumfwq.eyypbk(0)) {
                    int index = text.IndexOf(mumfwt.eyypbu("", 61027), (System.StringComparison)mumfwq.eyypbk(2));

                    // The marker must be found past the first character, and a check character at
                    // a fixed offset from it must match. A marker near the end of the text makes
                    // this read throw, and the catch absorbs it.
                    if (index > mumfwq.eyypbk(0) && text[index + mumfwq.eyypbk(29)] == mumfwq.eyypbk(3)) {
                        char major = text[index + mumfwq.eyypbk(2)];
                        char minor = text[index + mumfwq.eyypbk(5)];

                        // Both characters must fall within fixed ranges before they are combined.
                        // Anything else is treated as unparseable rather than returned as an
                        // out-of-range value.
                        if (major >= mumfwq.eyypbk(99) && major < mumfwq.eyypbk(100)
                            && minor >= mumfwq.eyypbk(98) && minor <= mumfwq.eyypbk(107)) {
                            // Each character is shifted by the same base value, and the major part
                            // is scaled by a factor before the minor part is added.
                            return (major - mumfwq.eyypbk(98)) * mumfwq.eyypbk(17) + (minor - mumfwq.eyypbk(98));
                        }
                    }
                }
            } catch {

            }

            // Runs the same checks on an ASCII decoding when the first decoding threw or did not
            // match.
            try {
                string text = System.Text.Encoding.ASCII.GetString(header);

                if (text[mumfwq.eyypbk(0)] == mumfwq.eyypbk(92) || text.IndexOf(mumfwt.eyypbu("", 60362), (System.StringComparison)mumfwq.eyypbk(2)) >= mumfwq.eyypbk(0)) {
                    int index = text.IndexOf(mumfwt.eyypbu("", 61027), (System.StringComparison)mumfwq.eyypbk(2));

                    if (index > mumfwq.eyypbk(0) && text[index + mumfwq.eyypbk(29)] == mumfwq.eyypbk(3)) {
                        char major = text[index + mumfwq.eyypbk(2)];
                        char minor = text[index + mumfwq.eyypbk(5)];

                        if (major >= mumfwq.eyypbk(99) && major < mumfwq.eyypbk(100)
                            && minor >= mumfwq.eyypbk(98) && minor <= mumfwq.eyypbk(107)) {
                            return (major - mumfwq.eyypbk(98)) * mumfwq.eyypbk(17) + (minor - mumfwq.eyypbk(98));
                        }
                    }
                }
            } catch {

            }
            return mumfwq.eyypbk(0);
        }

        public static mumevp FromFile(string path, bool flag) {

            // The short overloads supply null for password and settings and the mode cast from
            // eyypbk(0).
            return FromFile(path, null, (mumexs)mumfwq.eyypbk(0), null, flag);
        }

        public static mumevp FromStream(System.IO.Stream stream, bool flag) {

            return FromStream(stream, (mumexs)mumfwq.eyypbk(0), flag);
        }

        public static mumevp FromFile(string path, mumexs mode, bool flag) {

            return FromFile(path, null, mode, null, flag);
        }

        public static mumevp FromFile(string path, string password, bool flag) {

            return FromFile(path, password, (mumexs)mumfwq.eyypbk(0), null, flag);
        }

        public static mumevp FromStream(System.IO.Stream stream, mumexs mode, bool flag) {

            return FromStream(stream, null, mode, flag);
        }

        public static mumevp FromFile(string path, mumexs mode, mumexz settings, bool flag) {

            return FromFile(path, null, mode, settings, flag);
        }

        public static mumevp FromFile(string path, string password, mumexs mode, bool flag) {

            return FromFile(path, password, mode, null, flag);
        }

        public static mumevp FromStream(System.IO.Stream stream, mumexs mode, mumexz settings, bool flag) {

            // Opens and closes nothing here; the caller's stream goes straight to lebkvk.
            return lebkvk(stream, null, mode, settings, flag);
        }

        public static mumevp FromStream(System.IO.Stream stream, string password, mumexs mode, bool flag) {

            return lebkvk(stream, password, mode, null, flag);
        }

        /// <summary>
        /// Errors from opening the file or from loading propagate to the caller. The finally block
        /// still closes the stream, and only a non-null result gets its absolute path recorded.
        /// </summary>
        public static mumevp FromFile(string path, string password, mumexs mode, mumexz settings, bool flag) {
            mumevp document;

            System.IO.Stream stream = null;
            try {

                stream = new System.IO.FileStream(path, (System.IO.FileMode)mumfwq.eyypbk(7), (System.IO.FileAccess)mumfwq.eyypbk(1));

                document = lebkvk(stream, password, mode, settings, flag);

                if (document != null) {
                    document.ovjyix = System.IO.Path.GetFullPath(path);
                }

            } finally {
                if (stream != null) {
                    stream.Close();
                }
            }

            return document;
        }

        /// <summary>
        /// Any failure, including a missing file, yields the fallback instead of throwing. Closing
        /// is wrapped separately so a failing Close cannot escape.
        /// </summary>
        public static int GetVersion(string path) {
            System.IO.FileStream stream = null;
            try {

                int resolved;

                string fullPath = mumfgv.dpujyq(path, out resolved);

                if (System.IO.File.Exists(fullPath)) {
                    stream = new System.IO.FileStream(fullPath, (System.IO.FileMode)mumfwq.eyypbk(7), (System.IO.FileAccess)mumfwq.eyypbk(1), (System.IO.FileShare)mumfwq.eyypbk(7));

                    byte[] header = new byte[mumfwq.eyypbk(52)];

                    // Read may return fewer bytes than requested; unread slots stay zero and go to
                    // ParseVersion as they are.
                    stream.Read(header, mumfwq.eyypbk(0), mumfwq.eyypbk(52));

                    return ParseVersion(header);
                }
            } catch {

            } finally {
                try {
                    if (stream != null) {
                        stream.Close();
                    }

                } catch {

                }
            }
            return mumfwq.eyypbk(0);
        }

        public static int GetVersion(System.IO.Stream stream) {
            // -1 marks that Position was never read, for example on a stream that throws when
            // asked, so the finally block does not try to seek back.
            long position = -1L;

            try {

                position = stream.Position;

                byte[] header = new byte[mumfwq.eyypbk(52)];

                stream.Read(header, mumfwq.eyypbk(0), mumfwq.eyypbk(52));

                return ParseVersion(header);
            } catch {

            } finally {
                try {
                    if (position != -1L) {
                        stream.Position = position;
                    }

                } catch {

                }
            }
            return mumfwq.eyypbk(0);
        }

        public static int GetVersion(byte[] header) {

            return ParseVersion(header);
        }
    }
    /// <summary>
    /// The three constructors forward to mumetl unchanged.
    /// </summary>
    internal sealed class PdfLoadException : mumetl {
        public PdfLoadException() : base() {
        }
        public PdfLoadException(string message) : base(message) {
        }
        public PdfLoadException(string message, System.Exception innerException) : base(message, innerException) {
        }
    }
}
