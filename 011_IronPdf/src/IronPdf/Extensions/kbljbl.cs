/*
 * Extracts a version number from a document header and opens documents from paths or streams. The
 * Load overloads fill missing arguments with null or a default mode and delegate down. The
 * path-based overloads end in one overload that opens a read-only file stream, passes it to the
 * stream-based Load, and records the full path on the result. The GetPdfVersion overloads read a
 * fixed-size prefix from a file, a stream or an array. Each of them hands that prefix to
 * ParseVersion, which swallows every error and returns a fallback value instead.
 * DocumentLoadException carries load failures.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal static partial class PdfDocumentLoader
    {
        /// <summary>
        /// The header is decoded twice if needed, first with kbljbt.xbmspa and then as ASCII,
        /// applying identical tests each time. An exception in either pass, such as indexing past a
        /// short header, only moves on to the next step.
        /// </summary>
        internal static int ParseVersion(byte[] header)
        {
            try
            {
                string headerAsString = kbljbt.xbmspa.GetString(header, kbljmm.ohbdnm(0), header.Length);

                int start = headerAsString.IndexOf(kbljmn.uemyro("", 59002), (StringComparison)kbljmm.ohbdnm(2));

                // The header is accepted when its first character matches a fixed code or the
                // first marker string appears anywhere in it.
                if (headerAsString[kbljmm.ohbdnm(0)] == kbljmm.ohbdnm(96) || start >= kbljmm.ohbdnm(0))
                {
                    // Get the version
                    int major;
                    major = headerAsString.IndexOf(kbljmn.uemyro("", 61627), (StringComparison)kbljmm.ohbdnm(2));

                    // The characters checked here and below sit at fixed offsets after the second
                    // marker. A marker too close to the end makes the indexing throw, which the
                    // catch absorbs.
                    if ((major > kbljmm.ohbdnm(0)) && (headerAsString[major + kbljmm.ohbdnm(28)] == kbljmm.ohbdnm(3)))
                    {
                        char minor1 = headerAsString[major + kbljmm.ohbdnm(2)];
                        char minor2 = headerAsString[major + kbljmm.ohbdnm(34)];
                        if (minor1 >= kbljmm.ohbdnm(102) && minor1 < kbljmm.ohbdnm(103) && minor2 >= kbljmm.ohbdnm(101) && minor2 <= kbljmm.ohbdnm(110))
                        {
                            // Both characters must lie in fixed code ranges. With base b and
                            // multiplier m, the characters b+1 and b+4 give 1*m + 4.
                            return (minor1 - kbljmm.ohbdnm(101)) * kbljmm.ohbdnm(16) + (minor2 - kbljmm.ohbdnm(101));
                        }
                    }
                }
            }
            catch { }

            // The same tests are retried on a plain ASCII decoding in case the first decoding
            // threw or matched nothing.
            try
            {
                string headerAsString = System.Text.Encoding.ASCII.GetString(header);
                if (headerAsString[kbljmm.ohbdnm(0)] == kbljmm.ohbdnm(96) || headerAsString.IndexOf(kbljmn.uemyro("", 59002), (StringComparison)kbljmm.ohbdnm(2)) >= kbljmm.ohbdnm(0))
                {
                    // Get the version
                    int major;
                    major = headerAsString.IndexOf(kbljmn.uemyro("", 61627), (StringComparison)kbljmm.ohbdnm(2));
                    if ((major > kbljmm.ohbdnm(0)) && (headerAsString[major + kbljmm.ohbdnm(28)] == kbljmm.ohbdnm(3)))
                    {
                        char minor1;
                        minor1 = headerAsString[major + kbljmm.ohbdnm(2)];
                        char minor2;
                        minor2 = headerAsString[major + kbljmm.ohbdnm(34)];
                        if (minor1 >= kbljmm.ohbdnm(102) && minor1 < kbljmm.ohbdnm(103) && minor2 >= kbljmm.ohbdnm(101) && minor2 <= kbljmm.ohbdnm(110))
                        {
                            return (minor1 - kbljmm.ohbdnm(101)) * kbljmm.ohbdnm(16) + (minor2 - kbljmm.ohbdnm(101));
                        }
                    }
                }
            }
            catch { }
            // This is reached when neither pass produced a version.
            return kbljmm.ohbdnm(0);
        }

        public static kbliyz Load(string path, bool flag)
        {
            return Load(path, (string)null, (kbljbc)kbljmm.ohbdnm(0), (kbljbj)null, flag);
        }

        public static kbliyz Load(Stream stream, bool flag)
        {
            return Load(stream, (kbljbc)kbljmm.ohbdnm(0), flag);
        }

        public static kbliyz Load(string path, kbljbc mode, bool flag)
        {
            return Load(path, (string)null, mode, (kbljbj)null, flag);
        }

        public static kbliyz Load(string path, string password, bool flag)
        {
            return Load(path, password, (kbljbc)kbljmm.ohbdnm(0), (kbljbj)null, flag);
        }

        public static kbliyz Load(Stream stream, kbljbc mode, bool flag)
        {
            return Load(stream, (string)null, mode, flag);
        }

        public static kbliyz Load(string path, kbljbc mode, kbljbj options, bool flag)
        {
            return Load(path, (string)null, mode, options, flag);
        }

        public static kbliyz Load(string path, string password, kbljbc mode, bool flag)
        {
            return Load(path, password, mode, (kbljbj)null, flag);
        }

        public static kbliyz Load(Stream stream, kbljbc mode, kbljbj options, bool flag)
        {
            return Load(stream, (string)null, mode, options, flag);
        }

        public static kbliyz Load(Stream stream, string password, kbljbc mode, bool flag)
        {
            return Load(stream, password, mode, (kbljbj)null, flag);
        }

        /// <summary>
        /// The file stream is closed in finally even if the stream-based Load throws, and that
        /// exception then propagates to the caller. A null result is returned without setting a
        /// path.
        /// </summary>
        public static kbliyz Load(string path, string password, kbljbc mode, kbljbj options, bool flag)
        {
            kbliyz e;
            Stream f = null;
            try
            {
                f = new FileStream(path, (FileMode)kbljmm.ohbdnm(6), (FileAccess)kbljmm.ohbdnm(1));
                e = Load(f, password, mode, options, flag);
                if (e != null)
                {
                    // The result's htpsbq receives the absolute form of path, resolved against the
                    // current directory.
                    e.htpsbq = System.IO.Path.GetFullPath(path);
                }
            }
            finally
            {
                if (f != null)
                {
                    f.Close();
                }
            }
            return e;
        }

        /// <summary>
        /// The path is first resolved through kbljkf.ikegwv. A missing file or any error leaves the
        /// fallback version.
        /// </summary>
        public static int GetPdfVersion(string path)
        {
            byte[] s = null;
            int version = kbljmm.ohbdnm(0);
            FileStream fs = null;
            try
            {
                int _;
                string fullFileName = kbljkf.ikegwv(path, out _);
                if (File.Exists(fullFileName))
                {
                    fs = new FileStream(fullFileName, (FileMode)kbljmm.ohbdnm(6), (FileAccess)kbljmm.ohbdnm(1), (FileShare)kbljmm.ohbdnm(6));
                    s = new byte[kbljmm.ohbdnm(56)];
                    // Read may fill fewer bytes than requested, leaving the remaining array slots
                    // zero. ParseVersion's own checks and catch then handle the short header.
                    fs.Read(s, kbljmm.ohbdnm(0), kbljmm.ohbdnm(56));
                    version = ParseVersion(s);
                }
            }
            catch { }
            finally
            {
                try
                {
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }
                catch { }
            }
            return version;
        }

        /// <summary>
        /// The header is read from the current position, and that position is restored in finally
        /// so the caller can keep reading from the same place. If reading Position throws, startPos
        /// stays -1 and no restore is tried.
        /// </summary>
        public static int GetPdfVersion(Stream stream)
        {
            byte[] s = null;
            int version = kbljmm.ohbdnm(0);
            long startPos = -1L;
            try
            {
                startPos = stream.Position;
                s = new byte[kbljmm.ohbdnm(56)];
                stream.Read(s, kbljmm.ohbdnm(0), kbljmm.ohbdnm(56));
                version = ParseVersion(s);
            }
            catch { }
            finally
            {
                try
                {
                    if (startPos != -1L)
                        stream.Position = startPos;
                }
                catch { }
            }
            return version;
        }

        public static int GetPdfVersion(byte[] header)
        {
            return ParseVersion(header);
        }
    }
    /// <summary>
    /// The constructors pass the message and inner exception straight to kbliwv.
    /// </summary>
    internal class DocumentLoadException : kbliwv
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
