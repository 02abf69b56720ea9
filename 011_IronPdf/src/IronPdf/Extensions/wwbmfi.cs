/*
 * Turns input sources into a lazily produced sequence of wwbmdb parts. The stream overload wraps
 * each readable, seekable stream in a wwbmfk. The file overload yields a wwbmfc for the given file
 * and, when its wwbmdd info allows, keeps opening follow-on files until one is missing. The
 * private helpers derive a successor file name by incrementing a number, either in the extension
 * or in the name before it, and report malformed numbering through one shared throw helper.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static partial class wwbmfi
    {
        /// <summary>
        /// This is an iterator, so a stream failing the check throws only when enumeration reaches
        /// it, after earlier parts have already been yielded.
        /// </summary>
        internal static IEnumerable<wwbmdb> grpjwd(IEnumerable<Stream> streams, wwblsw settings)
        {
            foreach (Stream stream in streams)
            {
                if (stream.CanRead && stream.CanSeek)
                {
                    wwbmfk part = new wwbmfk(stream, settings);
                    yield return part;
                }
                else
                {
                    throw new System.ArgumentException("Cannot read from or seek the given stream");
                }
            }
        }

        /// <summary>
        /// The first part is always yielded, while later files are opened only as long as the
        /// computed successor is non-null and exists.
        /// </summary>
        internal static IEnumerable<wwbmdb> grpjwd(FileInfo file, wwblsw settings)
        {
            wwbmfc part = new wwbmfc(file, settings);
            yield return part;
            wwbmdd info = part.vsvekf;
            // When this flag on the first part's info is false, the file stands alone and
            // enumeration ends.
            if (!info.pqvnov)
            {
                yield break;
            }
            file = grpjwd(info, part.jxrnmw.FirstOrDefault() as wwbmfd);
            while (file != null && file.Exists)
            {
                part = new wwbmfc(file, settings);
                // The successor is computed before the current part is yielded, so the loop test
                // already sees the next file on the following pass.
                file = grpjwd(info, part.jxrnmw.FirstOrDefault() as wwbmfd);
                yield return part;
            }
        }

        /// <summary>
        /// Gets the file whose numbered extension follows the one of the given file.
        /// </summary>
        private static FileInfo grpjwd(FileInfo file)
        {
            string extension = file.Extension;
            StringBuilder name = new StringBuilder(file.FullName.Length);
            name.Append(file.FullName.Substring(0, file.FullName.Length - extension.Length));
            if (String.Compare(extension, wwbmah.brbyew(1), true) == 0)
            {
                name.Append(wwbmah.brbyew(5));
            }
            else
            {
                // Parses the two characters after the first two of the extension; 07 gives 8,
                // padded to 08, while 09 gives 10 with no padding.
                if (int.TryParse(extension.Substring(2, 2), out int number))
                {
                    number += 1;
                    name.Append(wwbmah.brbyew(2));
                    if (number < 10)
                    {
                        name.Append('0');
                    }
                    name.Append(number);
                }
                else
                {
                    ThrowUnexpectedNumbering(file);
                }
            }
            return new FileInfo(name.ToString());
        }

        /// <summary>
        /// Gets the file whose number in the name follows the one of the given file.
        /// </summary>
        private static FileInfo grpjwe(FileInfo file)
        {
            if (String.Compare(file.Extension, wwbmah.brbyew(0), true) != 0)
            {
                throw new ArgumentException("Unexpected extension of \"" + file.FullName);
            }
            int markerIndex = file.FullName.LastIndexOf(wwbmah.brbyew(3));
            if (markerIndex < 0)
            {
                ThrowUnexpectedNumbering(file);
            }
            // Takes the digits from two characters past the marker up to the next dot.
            string numberText = file.FullName.Substring(markerIndex + 2, file.FullName.IndexOf('.', markerIndex + 2) - markerIndex - 2);
            StringBuilder name = new StringBuilder(file.FullName.Length);
            name.Append(file.FullName, 0, markerIndex);
            if (int.TryParse(numberText, out int number))
            {
                number += 1;
                name.Append(wwbmah.brbyew(3));
                // Zeros keep the original width, so 009 becomes 010, but 99 becomes 100 and the
                // name grows by one digit.
                for (int i = 0; i < (numberText.Length - number.ToString().Length); i++)
                {
                    name.Append('0');
                }
                name.Append(number);
            }
            else
            {
                ThrowUnexpectedNumbering(file);
            }
            name.Append(wwbmah.brbyew(0));
            return new FileInfo(name.ToString());
        }

        private static void ThrowUnexpectedNumbering(FileInfo file)
        {
            throw new ArgumentException("Unexpected numbering of \"" + file.FullName);
        }
    }
}
