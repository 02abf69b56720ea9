/*
 * Reads a small prefix of an image from a byte array, file path or stream, and looks for fixed
 * markers in its decoded text to produce a two-part number, with a fallback value when nothing
 * matches or anything fails. The path and stream overloads open or rewind the source, read a
 * fixed-size buffer and hand it to the byte-array parser. The ctcrfg-returning overloads fill in
 * default arguments and forward to the fuller overloads. ChecksumHelper offers a rolling byte hash
 * and a three-element sum.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Checksum helpers.
    /// </summary>
    internal static class ChecksumHelper
    {
        /// <summary>
        /// Rolling hash over count bytes from offset: each step multiplies the running value by a
        /// constant, then adds the next byte, so byte order changes the result; offset plus count
        /// must stay within data.
        /// </summary>
        public static uint Compute(byte[] data, int offset, int count)
        {
            uint checksum = (uint)ctcrst.rxbajm(0);
            for (int index = ctcrst.rxbajm(0); index < count; index += ctcrst.rxbajm(1))
            {
                // The multiply is done as int and cast back to uint, so in the default unchecked
                // context large values wrap instead of throwing.
                checksum = (uint)((int)checksum * ctcrst.rxbajm(18));
                checksum += data[offset + index];
            }
            return checksum;
        }

        /// <summary>
        /// Adds three elements at fixed indices; an array too short for any of them throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static int Compute(int[] values)
        {
            return values[ctcrst.rxbajm(0)] + values[ctcrst.rxbajm(1)] + values[ctcrst.rxbajm(5)];
        }
    }

    /// <summary>
    /// Plain holder pairing a success flag with a message; no code here sets or reads it.
    /// </summary>
    internal sealed class ImageCheckResult
    {
        public bool Success;
        public string Message;
    }

    /// <summary>
    /// ImageProperties static methods.
    /// </summary>
    internal static partial class ImageProperties
    {
        /// <summary>
        /// Tries the same match twice, first on text decoded with ctcria.frqvwo and then with
        /// ASCII, and returns as soon as one attempt succeeds; errors such as an empty array or an
        /// offset past the end are swallowed, so the fallback value is returned instead.
        /// </summary>
        public static int ReadSizePropertiesForPng(byte[] image)
        {
            try
            {
                string str = ctcria.frqvwo.GetString(image, ctcrst.rxbajm(0), image.Length);
                // Proceeds if the first character matches a fixed value or a marker string appears
                // anywhere; only then is the second marker searched for.
                if (str[ctcrst.rxbajm(0)] == ctcrst.rxbajm(96) || str.IndexOf(ctcrsw.rxbajm("", 60503), StringComparison.Ordinal) >= ctcrst.rxbajm(0))
                {
                    int index = str.IndexOf(ctcrsw.rxbajm("", 59103), StringComparison.Ordinal);
                    // Requires the marker's index to exceed a lower bound and a fixed character at
                    // a set distance after it before the two digit-like characters are read.
                    if (index > ctcrst.rxbajm(0) && str[index + ctcrst.rxbajm(28)] == ctcrst.rxbajm(3))
                    {
                        char major = str[index + ctcrst.rxbajm(2)];
                        char minor = str[index + ctcrst.rxbajm(34)];
                        if (major >= ctcrst.rxbajm(102) && major < ctcrst.rxbajm(103)
                            && minor >= ctcrst.rxbajm(101) && minor <= ctcrst.rxbajm(110))
                        {
                            // Each character is turned into a value by subtracting one base, and
                            // the first is scaled by a multiplier, so the first character
                            // dominates the result and the second adds to it.
                            return (major - ctcrst.rxbajm(101)) * ctcrst.rxbajm(16) + (minor - ctcrst.rxbajm(101));
                        }
                    }
                }
            }
            catch
            {
            }

            // Runs only when the first attempt did not return, so ASCII decoding is a second
            // chance on the same bytes.
            try
            {
                string text = Encoding.ASCII.GetString(image);
                if (text[ctcrst.rxbajm(0)] == ctcrst.rxbajm(96) || text.IndexOf(ctcrsw.rxbajm("", 60503), StringComparison.Ordinal) >= ctcrst.rxbajm(0))
                {
                    int index = text.IndexOf(ctcrsw.rxbajm("", 59103), StringComparison.Ordinal);
                    if (index > ctcrst.rxbajm(0) && text[index + ctcrst.rxbajm(28)] == ctcrst.rxbajm(3))
                    {
                        char major = text[index + ctcrst.rxbajm(2)];
                        char minor = text[index + ctcrst.rxbajm(34)];
                        if (major >= ctcrst.rxbajm(102) && major < ctcrst.rxbajm(103)
                            && minor >= ctcrst.rxbajm(101) && minor <= ctcrst.rxbajm(110))
                        {
                            return (major - ctcrst.rxbajm(101)) * ctcrst.rxbajm(16) + (minor - ctcrst.rxbajm(101));
                        }
                    }
                }
            }
            catch
            {
            }
            // Fallback when neither decoding produced a match.
            return ctcrst.rxbajm(0);
        }

        /// <summary>
        /// Forwards with a null imageType, a default ctcrhj made from rxbajm(0) and a null ctcrhq.
        /// </summary>
        public static ctcrfg ReadSizePropertiesForPng(string image, bool useString)
        {
            return ReadSizePropertiesForPng(image, (string)null, (ctcrhj)ctcrst.rxbajm(0), null, useString);
        }

        public static ctcrfg ReadSizePropertiesForPng(Stream image, bool useString)
        {
            return ReadSizePropertiesForPng(image, (ctcrhj)ctcrst.rxbajm(0), useString);
        }

        public static ctcrfg ReadSizePropertiesForPng(string image, ctcrhj a, bool useString)
        {
            return ReadSizePropertiesForPng(image, (string)null, a, null, useString);
        }

        public static ctcrfg ReadSizePropertiesForPng(string image, string imageType, bool useString)
        {
            return ReadSizePropertiesForPng(image, imageType, (ctcrhj)ctcrst.rxbajm(0), null, useString);
        }

        public static ctcrfg ReadSizePropertiesForPng(Stream image, ctcrhj a, bool useString)
        {
            return ReadSizePropertiesForPng(image, (string)null, a, useString);
        }

        public static ctcrfg ReadSizePropertiesForPng(string image, ctcrhj a, ctcrhq b, bool useString)
        {
            return ReadSizePropertiesForPng(image, (string)null, a, b, useString);
        }

        public static ctcrfg ReadSizePropertiesForPng(string image, string imageType, ctcrhj a, bool useString)
        {
            return ReadSizePropertiesForPng(image, imageType, a, null, useString);
        }

        public static ctcrfg ReadSizePropertiesForPng(Stream image, ctcrhj a, ctcrhq b, bool useString)
        {
            return ReadSizePropertiesForPng(image, (string)null, a, b, useString);
        }

        public static ctcrfg ReadSizePropertiesForPng(Stream image, string imageType, ctcrhj a, bool useString)
        {
            return ReadSizePropertiesForPng(image, imageType, a, null, useString);
        }

        /// <summary>
        /// Opens the file read-only, with no catch, so a missing file or an open error reaches the
        /// caller; the stream is closed in finally even if parsing throws.
        /// </summary>
        public static ctcrfg ReadSizePropertiesForPng(string image, string imageType, ctcrhj a, ctcrhq b, bool useString)
        {
            ctcrfg result;
            Stream image2 = null;
            try
            {
                image2 = new FileStream(image, FileMode.Open, FileAccess.Read);
                result = ReadSizePropertiesForPng(image2, imageType, a, b, useString);
                if (result != null)
                {
                    // Stores the absolute path on a non-null result so it refers to the file
                    // whatever the current directory was.
                    result.ldwpyi = Path.GetFullPath(image);
                }
            }
            finally
            {
                if (image2 != null)
                {
                    image2.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Resolves the path through ctcrqm.qnwpgt and parses only the fixed-size prefix; a missing
        /// file, an open error or a read error all yield the fallback value.
        /// </summary>
        public static int ReadSizePropertiesForPng(string image)
        {
            FileStream image2 = null;
            try
            {
                int unused;
                string fullPath = ctcrqm.qnwpgt(image, out unused);
                if (File.Exists(fullPath))
                {
                    // FileShare.ReadWrite lets the file be read while other processes hold it open
                    // for writing.
                    image2 = new FileStream(fullPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    byte[] buffer = new byte[ctcrst.rxbajm(56)];
                    // A short read leaves the rest of the new buffer zero-filled, and that buffer
                    // is parsed as it stands.
                    image2.Read(buffer, ctcrst.rxbajm(0), ctcrst.rxbajm(56));
                    return ReadSizePropertiesForPng(buffer);
                }
            }
            catch
            {
            }
            finally
            {
                try
                {
                    if (image2 != null)
                    {
                        image2.Close();
                    }
                }
                catch
                {
                }
            }
            return ctcrst.rxbajm(0);
        }

        /// <summary>
        /// Reads the prefix from the stream's current position and then puts the position back, so
        /// the caller can go on reading from where it was.
        /// </summary>
        public static int ReadSizePropertiesForPng(Stream stream)
        {
            // -1 marks that Position could not be read, for example on a stream that cannot seek,
            // and in that case no restore is tried.
            long num = -1L;
            try
            {
                num = stream.Position;
                byte[] buffer = new byte[ctcrst.rxbajm(56)];
                stream.Read(buffer, ctcrst.rxbajm(0), ctcrst.rxbajm(56));
                return ReadSizePropertiesForPng(buffer);
            }
            catch
            {
            }
            finally
            {
                try
                {
                    if (num != -1L)
                    {
                        stream.Position = num;
                    }
                }
                catch
                {
                }
            }
            return ctcrst.rxbajm(0);
        }

        /// <summary>
        /// Thin wrapper that exposes the byte-array parser under a separate name.
        /// </summary>
        public static int ReadSizePropertiesForPngPublic(byte[] image)
        {
            return ReadSizePropertiesForPng(image);
        }
    }
}
