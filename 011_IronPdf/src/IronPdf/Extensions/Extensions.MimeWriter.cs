using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Static helper for producing MIME multipart messages from file series or streams.
    /// </summary>
    internal static partial class MimeWriter
    {
        #region Internal Methods

        /// <summary>
        /// Create a sequence of MIME multipart messages, one for each stream in the given stream collection.
        /// </summary>
        /// <param name="additionalStreams">
        /// The streams to serialise. The collection is iterated lazily as the result is consumed.
        /// </param>
        /// <param name="settings">The settings applied to every produced message.</param>
        /// <returns>
        /// IEnumerable containing a Mime message for each stream in additionalStreams.
        /// </returns>
        /// <exception cref="ArgumentException">
        /// Thrown during the iteration of this iterator result
        /// if one of the <paramref name="additionalStreams"/> cannot be read or cannot seek.
        /// </exception>
        internal static IEnumerable<SuccessiveFile> WriteMime(IEnumerable<System.IO.Stream> additionalStreams,
            MimeSettings settings
            )
        {
            foreach (var stream in additionalStreams)
            {
                if (!stream.CanRead || !stream.CanSeek)
                {
                    throw new ArgumentException("Input streams must be seekable.");
                }

                yield return new MimedStreamFile(stream, settings);
            }
        }

        #endregion

        #region Internal Directory Methods

        /// <summary>
        /// Create a sequence of MIME multipart messages from the given file and every following file of its series
        /// that exists on disk.
        /// </summary>
        /// <param name="firstFile">The first file of the series.</param>
        /// <param name="settings">The settings applied to every produced message.</param>
        /// <returns>
        /// IEnumerable containing a Mime message for the first file and each existing successor.
        /// </returns>
        internal static IEnumerable<SuccessiveFile> WriteMimeFromDirectory(FileInfo firstFile,
            MimeSettings settings
            )
        {
            var current = new MimedDiskFile(firstFile, settings);
            yield return current;

            var continuation = current.Continuation;
            if (!continuation.HasNext)
            {
                yield break;
            }

            var nextFile = FindNextFile(continuation, current.Parts.FirstOrDefault() as MimeFilePart);
            while (nextFile != null && nextFile.Exists)
            {
                current = new MimedDiskFile(nextFile, settings);
                nextFile = FindNextFile(continuation, current.Parts.FirstOrDefault() as MimeFilePart);
                yield return current;
            }
        }

        #endregion

        #region File Name Helpers

        /// <summary>
        /// Build the name of the file that follows the given one in its series,
        /// by incrementing the zero-padded order number in its name.
        /// </summary>
        /// <param name="file">A file of the series.</param>
        /// <returns>The successor file.</returns>
        /// <exception cref="ArgumentException">
        /// Thrown if the file has the wrong extension or its name carries no order number.
        /// </exception>
        private static FileInfo GetSuccessorFile(FileInfo file)
        {
            if (string.Compare(file.Extension, ".", StringComparison.OrdinalIgnoreCase) != 0)
            {
                throw new ArgumentException("The root MIME directory to serialise must be a directory (no extension) - actual:\n"
                    + file.FullName);
            }

            int index = file.FullName.LastIndexOf('.', file.FullName.Length - 2);
            if (index < 0)
            {
                ThrowInvalidFileName(file);
            }

            var stringBuilder = new StringBuilder(file.FullName.Length);
            stringBuilder.Append(file.FullName, 0, index);
            stringBuilder.Append(".");

            string orderDigits = file.FullName.Substring(index + 1,
                file.FullName.IndexOf('.', index + 1) - index - 1);
            int orderNumber = 0;
            if (int.TryParse(orderDigits, out orderNumber))
            {
                orderNumber += 1;
                for (int padding = 0; padding < orderDigits.Length - orderNumber.ToString().Length; padding++)
                {
                    stringBuilder.Append('0');
                }
                stringBuilder.Append(orderNumber);
            }
            else
            {
                ThrowInvalidFileName(file);
            }

            stringBuilder.Append(".");

            return new FileInfo(stringBuilder.ToString());
        }

        /// <summary>
        /// Reports a file whose name does not carry an order number that a successor can be derived from.
        /// </summary>
        /// <param name="file">The offending file.</param>
        private static void ThrowInvalidFileName(FileInfo file)
        {
            throw new ArgumentException("MIME directory streams can only be written if their names " +
                "have an appendable prefix that orders them in lexicographic descending sequence:\n" +
                file.FullName);
        }

        #endregion
    }

    /// <summary>
    /// A MIME part whose content is read from a seekable stream.
    /// </summary>
    internal class StreamMimePart : MimePart
    {
        private readonly System.IO.Stream stream;
        private readonly string name;

        internal StreamMimePart(MimePartHeader header, MimeBoundary boundary, System.IO.Stream stream, string name)
            : base(header, boundary)
        {
            this.stream = stream;
            this.name = name;
        }

        internal override System.IO.Stream OpenStream()
        {
            stream.Position = Header.Offset;
            if (Header.Filter != null)
            {
                return new FilteredPartStream(stream, name, Header.Filter);
            }
            return stream;
        }

        internal override string Description
        {
            get
            {
                return "" + Header.Name;
            }
        }
    }

    /// <summary>
    /// A MIME multipart message read from a stream.
    /// </summary>
    internal sealed class MimedStreamFile : SuccessiveFile
    {
        internal MimedStreamFile(System.IO.Stream stream, MimeSettings settings)
            : base(SuccessiveFileKind.Stream, stream, settings)
        {
        }

        internal override IEnumerable<MimePart> GetParts()
        {
            return ReadParts();
        }

        internal override MimePart CreatePart(MimePartHeader header, MimeBoundary boundary)
        {
            return new StreamMimePart(header, boundary, SourceStream, Settings.FileName);
        }
    }
}
