/*
 * Reads a format version from the leading bytes of a file, stream or byte array, and opens
 * documents from a path or a stream. Every Load overload fills its missing arguments with null or
 * the cast lmbyhb.ykscjw(0) value and ends in sppyed. Stream overloads reach sppyed directly,
 * while path overloads go through the four-argument path overload, which owns the FileStream.
 * GetFileVersion, GetStreamVersion and GetVersion all funnel into ReadVersion, and they return its
 * fallback value instead of throwing.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal static partial class DocumentLoader
    {
        /// <summary>
        /// Makes two passes over the same bytes: the first decoded with lmbulx.bjsxyn, the second
        /// with Encoding.ASCII. Each pass needs either a given first character or a given
        /// substring. It then needs a marker found after position zero, an expected character at a
        /// fixed offset from that marker, and two characters at other offsets inside fixed ranges.
        /// The version is (major - base) * multiplier + (minor - base).
        /// </summary>
        internal static int ReadVersion(byte[] headerBytes)
        {
            // A header too short for any indexed offset, including an empty array, throws here,
            // and the empty catch moves on to the next pass.
            try
            {
                string header = lmbulx.bjsxyn.GetString(headerBytes, lmbyhb.ykscjw(0), headerBytes.Length);
                if (header[lmbyhb.ykscjw(0)] == lmbyhb.ykscjw(96) || header.IndexOf(lmbyha.ykscjw(390118), StringComparison.Ordinal) >= lmbyhb.ykscjw(0))
                {
                    int index = header.IndexOf(lmbyha.ykscjw(390123), StringComparison.Ordinal);
                    if (index > lmbyhb.ykscjw(0) && header[index + lmbyhb.ykscjw(32)] == lmbyhb.ykscjw(37))
                    {
                        char majorChar = header[index + lmbyhb.ykscjw(8)];
                        char minorChar = header[index + lmbyhb.ykscjw(30)];
                        if (majorChar >= lmbyhb.ykscjw(103) && majorChar < lmbyhb.ykscjw(104)
                            && minorChar >= lmbyhb.ykscjw(102) && minorChar <= lmbyhb.ykscjw(111))
                        {
                            return (majorChar - lmbyhb.ykscjw(102)) * lmbyhb.ykscjw(13) + (minorChar - lmbyhb.ykscjw(102));
                        }
                    }
                }
            }
            catch
            {
            }

            // Same checks on an ASCII decoding, reached only when the first pass returned nothing.
            try
            {
                string header = Encoding.ASCII.GetString(headerBytes);
                if (header[lmbyhb.ykscjw(0)] == lmbyhb.ykscjw(96) || header.IndexOf(lmbyha.ykscjw(390118), StringComparison.Ordinal) >= lmbyhb.ykscjw(0))
                {
                    int index = header.IndexOf(lmbyha.ykscjw(390123), StringComparison.Ordinal);
                    if (index > lmbyhb.ykscjw(0) && header[index + lmbyhb.ykscjw(32)] == lmbyhb.ykscjw(37))
                    {
                        char majorChar = header[index + lmbyhb.ykscjw(8)];
                        char minorChar = header[index + lmbyhb.ykscjw(30)];
                        if (majorChar >= lmbyhb.ykscjw(103) && majorChar < lmbyhb.ykscjw(104)
                            && minorChar >= lmbyhb.ykscjw(102) && minorChar <= lmbyhb.ykscjw(111))
                        {
                            return (majorChar - lmbyhb.ykscjw(102)) * lmbyhb.ykscjw(13) + (minorChar - lmbyhb.ykscjw(102));
                        }
                    }
                }
            }
            catch
            {
            }

            // Fallback when neither pass yields characters in range.
            return lmbyhb.ykscjw(0);
        }

        public static lmbujn Load(string filePath)
        {
            return Load(filePath, null, (lmbulg)lmbyhb.ykscjw(0), null);
        }

        public static lmbujn Load(Stream stream)
        {
            return Load(stream, (lmbulg)lmbyhb.ykscjw(0));
        }

        public static lmbujn Load(string filePath, lmbulg options)
        {
            return Load(filePath, null, options, null);
        }

        public static lmbujn Load(string filePath, string password)
        {
            return Load(filePath, password, (lmbulg)lmbyhb.ykscjw(0), null);
        }

        public static lmbujn Load(Stream stream, lmbulg options)
        {
            return Load(stream, null, options);
        }

        public static lmbujn Load(string filePath, lmbulg options, lmbuln handler)
        {
            return Load(filePath, null, options, handler);
        }

        public static lmbujn Load(string filePath, string password, lmbulg options)
        {
            return Load(filePath, password, options, null);
        }

        public static lmbujn Load(Stream stream, lmbulg options, lmbuln handler)
        {
            return sppyed(stream, null, options, handler);
        }

        public static lmbujn Load(Stream stream, string password, lmbulg options)
        {
            return sppyed(stream, password, options, null);
        }

        /// <summary>
        /// Opens the file read-only, hands the stream to sppyed and disposes the stream before
        /// returning. The absolute path is stored in tgvews only when a result was produced.
        /// </summary>
        public static lmbujn Load(string filePath, string password, lmbulg options, lmbuln handler)
        {
            lmbujn result;
            using (Stream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                result = sppyed(stream, password, options, handler);
                if (result != null)
                {
                    result.tgvews = Path.GetFullPath(filePath);
                }
            }

            return result;
        }

        /// <summary>
        /// Resolves the path through lmbuuo.kshdix, discarding its out value. It opens the file
        /// with FileShare.ReadWrite, so a file that another process holds open for writing can
        /// still be inspected. A missing file or any exception gives the fallback value.
        /// </summary>
        public static int GetFileVersion(string filePath)
        {
            FileStream fileStream = null;
            try
            {
                string resolvedPath = lmbuuo.kshdix(filePath, out _);
                if (File.Exists(resolvedPath))
                {
                    fileStream = new FileStream(resolvedPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    // A single Read may return fewer bytes than requested. Unfilled positions stay
                    // zero, and ReadVersion's checks then fail or throw into its catch.
                    byte[] header = new byte[lmbyhb.ykscjw(54)];
                    ((Stream)fileStream).Read(header, lmbyhb.ykscjw(0), lmbyhb.ykscjw(54));
                    return ReadVersion(header);
                }
            }
            catch
            {
            }
            finally
            {
                // Disposal errors are swallowed so they cannot replace the value already being
                // returned.
                try
                {
                    if (fileStream != null)
                    {
                        ((Stream)fileStream).Dispose();
                    }
                }
                catch
                {
                }
            }

            return lmbyhb.ykscjw(0);
        }

        /// <summary>
        /// Reads the header from the stream's current position and puts the position back
        /// afterwards, so a caller can probe a stream and then load it from the same spot.
        /// </summary>
        public static int GetStreamVersion(Stream stream)
        {
            // -1 means Position was never read, for example when getting it threw, and in that
            // case no restore is attempted.
            long originalPosition = -1L;
            try
            {
                originalPosition = stream.Position;
                byte[] header = new byte[lmbyhb.ykscjw(54)];
                stream.Read(header, lmbyhb.ykscjw(0), lmbyhb.ykscjw(54));
                return ReadVersion(header);
            }
            catch
            {
                return lmbyhb.ykscjw(0);
            }
            finally
            {
                try
                {
                    if (originalPosition != -1L)
                        stream.Position = originalPosition;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Entry point for bytes the caller has already read, with the same checks and fallback as
        /// ReadVersion.
        /// </summary>
        public static int GetVersion(byte[] headerBytes)
        {
            return ReadVersion(headerBytes);
        }
    }
}
