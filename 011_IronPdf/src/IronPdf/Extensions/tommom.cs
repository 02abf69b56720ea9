/*
 * Recognizes a file format from the leading bytes of a buffer, a stream or a file path. The path
 * method opens the file and passes the stream to the stream method. That method reads a fixed-size
 * header, checks four marker bytes, works out the total length from four header bytes, reads that
 * many bytes and hands the buffer to the byte-array method. The byte-array method checks the
 * markers again and takes a short ASCII tag from the header. It looks that tag up in a static
 * table filled once by the static constructor, then stores the buffer and the matching type number
 * or a fallback on a new object.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Identifies the type of a file from its header.
    /// </summary>
    internal sealed class tommom
    {
        #region members

        /// <summary>
        /// Maps header tags to type numbers and is shared by all instances; it is only written in
        /// the static constructor, so every later use is a read.
        /// </summary>
        private static readonly Hashtable knownTypes = new Hashtable();

        protected byte[] header;   // The file header
        protected int typeNumber;  // The type number

        static tommom()
        {
            // Assigning through the indexer overwrites an existing key instead of throwing, so if
            // two keys coincide the later line's value wins.
            knownTypes[tomokk.bfpxhq("", 62362)] = tomokh.bfpxhg(7);
            knownTypes[tomokk.bfpxhq("", 61961)] = tomokh.bfpxhg(7);
            knownTypes[tomokk.bfpxhq("", 59385)] = tomokh.bfpxhg(7);
            knownTypes[tomokk.bfpxhq("", 59951)] = tomokh.bfpxhg(2);
            knownTypes[tomokk.bfpxhq("", 59937)] = tomokh.bfpxhg(35);
            knownTypes[tomokk.bfpxhq("", 59173)] = tomokh.bfpxhg(8);
            knownTypes[tomokk.bfpxhq("", 59615)] = tomokh.bfpxhg(1);
            knownTypes[tomokk.bfpxhq("", 58838)] = tomokh.bfpxhg(7);
            knownTypes[tomokk.bfpxhq("", 62473)] = tomokh.bfpxhg(7);
            knownTypes[tomokk.bfpxhq("", 60475)] = tomokh.bfpxhg(7);
            knownTypes[tomokk.bfpxhq("", 58713)] = tomokh.bfpxhg(34);
            knownTypes[tomokk.bfpxhq("", 60143)] = tomokh.bfpxhg(17);
            knownTypes[tomokk.bfpxhq("", 59838)] = tomokh.bfpxhg(7);
            knownTypes[tomokk.bfpxhq("", 57671)] = tomokh.bfpxhg(7);
            knownTypes[tomokk.bfpxhq("", 61590)] = tomokh.bfpxhg(74);
            knownTypes[tomokk.bfpxhq("", 62817)] = tomokh.bfpxhg(75);
            knownTypes[tomokk.bfpxhq("", 63493)] = tomokh.bfpxhg(7);
            knownTypes[tomokk.bfpxhq("", 58643)] = tomokh.bfpxhg(2);
            knownTypes[tomokk.bfpxhq("", 60602)] = tomokh.bfpxhg(4);
            knownTypes[tomokk.bfpxhq("", 58222)] = tomokh.bfpxhg(73);
            knownTypes[tomokk.bfpxhq("", 60915)] = tomokh.bfpxhg(7);
            knownTypes[tomokk.bfpxhq("", 62334)] = tomokh.bfpxhg(6);
            knownTypes[tomokk.bfpxhq("", 59422)] = tomokh.bfpxhg(29);
            knownTypes[tomokk.bfpxhq("", 61155)] = tomokh.bfpxhg(5);
            knownTypes[tomokk.bfpxhq("", 62583)] = tomokh.bfpxhg(44);
        }

        #endregion

        #region instantiation

        /// <summary>
        /// Protected and empty so that instances come only from the factory methods below, which
        /// set both fields.
        /// </summary>
        protected tommom()
        {
        }

        /// <summary>
        /// Create an object from a byte array
        /// </summary>
        /// <param name="data">The byte array</param>
        /// <returns>A newly created object</returns>
        public static tommom mkekyh(byte[] data)
        {
            // Short-circuit || tests the length first, so a too-short array is rejected before any
            // marker byte is indexed; otherwise all four marker bytes must match.
            if (data.Length < tomokh.bfpxhg(41) || data[tomokh.bfpxhg(91)] != tomokh.bfpxhg(141) ||
                data[tomokh.bfpxhg(92)] != tomokh.bfpxhg(143) || data[tomokh.bfpxhg(93)] != tomokh.bfpxhg(158) ||
                data[tomokh.bfpxhg(42)] != tomokh.bfpxhg(155))
            {
                throw new ArgumentException(tomokk.bfpxhq("", 61338));
            }

            // Keeps a reference to the caller's array, not a copy, so later changes to that array
            // show through pwqmgk.
            tommom result = new tommom { header = data };
            // An unknown tag makes the Hashtable return null, and ?? substitutes the fallback
            // before the value is unboxed to int.
            result.typeNumber = (int)(knownTypes[Encoding.ASCII.GetString(data, tomokh.bfpxhg(37), tomokh.bfpxhg(2))] ?? tomokh.bfpxhg(0));
            return result;
        }

        /// <summary>
        /// Create an object from a stream
        /// </summary>
        /// <param name="stream">The Stream</param>
        /// <returns>A newly created object</returns>
        public static tommom mkekyi(Stream stream)
        {
            byte[] headerBytes = new byte[tomokh.bfpxhg(41)];
            int remaining = headerBytes.Length;
            int offset = tomokh.bfpxhg(0);

            // Stream.Read may return fewer bytes than asked, so this loops until the header is
            // full; a return of zero means the stream ended early and is reported as an
            // ArgumentException.
            while (remaining > tomokh.bfpxhg(0))
            {
                int read = stream.Read(headerBytes, offset, remaining);
                if (read <= tomokh.bfpxhg(0))
                    throw new ArgumentException(tomokk.bfpxhq("", 58657));
                remaining -= read;
                offset += read;
            }

            if (headerBytes[tomokh.bfpxhg(91)] != tomokh.bfpxhg(141) || headerBytes[tomokh.bfpxhg(92)] != tomokh.bfpxhg(143) || headerBytes[tomokh.bfpxhg(93)] != tomokh.bfpxhg(158) ||
                headerBytes[tomokh.bfpxhg(42)] != tomokh.bfpxhg(155))
            {
                throw new ArgumentException(tomokk.bfpxhq("", 58657));
            }

            // Builds the total data length, header included, by masking four header bytes and
            // OR-ing them together at different shift positions.
            remaining = (((headerBytes[tomokh.bfpxhg(0)] & tomokh.bfpxhg(28)) << tomokh.bfpxhg(82)) | ((headerBytes[tomokh.bfpxhg(1)] & tomokh.bfpxhg(28)) << tomokh.bfpxhg(37)) |
                    ((headerBytes[tomokh.bfpxhg(6)] & tomokh.bfpxhg(28)) << tomokh.bfpxhg(8)) | (headerBytes[tomokh.bfpxhg(7)] & tomokh.bfpxhg(28)));

            // The header is copied in first and reading resumes right after it, so the remaining
            // count excludes the header bytes already read.
            byte[] data = new byte[remaining];
            Array.Copy(headerBytes, tomokh.bfpxhg(0), data, tomokh.bfpxhg(0), headerBytes.Length);
            remaining -= headerBytes.Length;
            offset = headerBytes.Length;

            while (remaining > tomokh.bfpxhg(0))
            {
                int read = stream.Read(data, offset, remaining);
                if (read <= tomokh.bfpxhg(0))
                    throw new ArgumentException(tomokk.bfpxhq("", 58657));
                remaining -= read;
                offset += read;
            }

            // mkekyh checks the markers again and resolves the type number from the full buffer.
            return mkekyh(data);
        }

        /// <summary>
        /// Identify the file type from a file
        /// </summary>
        /// <param name="path">The file path name</param>
        /// <returns>A newly created object</returns>
        public static tommom mkekyj(string path)
        {
            // Opened read-only while still letting other readers share the file; the stream is
            // disposed once mkekyi returns.
            FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            tommom result = mkekyi(stream);
            stream.Dispose();
            return result;
        }

        #endregion

        #region properties

        /// <summary>
        /// The file header in bytes
        /// </summary>
        public byte[] pwqmgk
        {
            // Returns the stored buffer itself, so callers see and can modify the same array.
            get { return header; }
        }

        /// <summary>
        /// The type number
        /// </summary>
        public int pwqmgl
        {
            // The looked-up type number, or the fallback when the tag was not found in the table.
            get { return typeNumber; }
        }

        #endregion
    }
}
