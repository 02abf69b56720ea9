/*
 * Builds sequences of sources for manifest resources, either from caller-supplied streams or from
 * a starting file followed by the files its continuation points to. The sequences are lazy, so
 * checking and opening happen only as the caller enumerates. Two helpers derive a following file
 * name by incrementing a number, one in the extension and one in the name, and both reject other
 * shapes through a shared throwing helper. For stream input, each resource shares its source's
 * stream and seeks it to the entry offset when opened.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal static partial class ManifestResourceExtensions
    {
        /// <summary>
        /// Checking is deferred: a bad stream throws only when enumeration reaches it, after the
        /// earlier streams have already been yielded.
        /// </summary>
        internal static IEnumerable<UnderlyingStream> AllResourceFromStreams(IEnumerable<Stream> streams, ManifestResourceOptions options)
        {
            foreach (Stream stream in streams)
            {
                if (!stream.CanRead || !stream.CanSeek)
                    throw new ArgumentException("Every stream must be readable and seekable.");

                yield return new NonCollisionOverwriteManifestResource(stream, options);
            }
        }

        internal static IEnumerable<UnderlyingStream> AllResourceFromFile(FileInfo file, ManifestResourceOptions options)
        {
            // The first file is always yielded before its continuation is examined, and later
            // files are opened only as the caller pulls items.
            FileUnderlyingStream current = new FileUnderlyingStream(file, options);
            yield return current;

            ManifestContinuation continuation = current.Continuation;
            if (!continuation.HasContinuation)
                yield break;

            // The next file comes from the continuation and the current file's first resource,
            // which is null if there are no resources or the first is not a file resource.
            file = GetNextFile(continuation, current.Resources.FirstOrDefault() as FileManifestResource);
            while (file != null && file.Exists)
            {
                current = new FileUnderlyingStream(file, options);
                // The following file is worked out before the current one is yielded, so the loop
                // condition tests the file after it, and the chain ends at the first null or
                // missing file.
                file = GetNextFile(continuation, current.Resources.FirstOrDefault() as FileManifestResource);
                yield return current;
            }
        }

        private static FileInfo NextNumberedExtensionFile(FileInfo file)
        {
            string fileExtension = file.Extension;
            StringBuilder fullNameBuilder = new StringBuilder(file.FullName.Length);
            fullNameBuilder.Append(file.FullName.Substring(0, file.FullName.Length - fileExtension.Length));
            int parenthesisValue = 0;
            if (String.Compare(fileExtension, ".pdf", StringComparison.OrdinalIgnoreCase) == 0)
                fullNameBuilder.Append(") ");
            else if (int.TryParse(fileExtension.Substring(2, 2), out parenthesisValue))
            {
                // The counter was parsed from extension characters 2 and 3, so ".p05" gives 5,
                // which becomes ".p06". An extension shorter than four characters makes Substring
                // throw instead.
                parenthesisValue++;

                fullNameBuilder.Append(".p");
                // Only one zero is padded: 1 gives "p01", while 10 and above are unpadded, so 99
                // becomes "p100".
                if (parenthesisValue < 10)
                {
                    fullNameBuilder.Append('0');
                }
                fullNameBuilder.Append(parenthesisValue);
            }
            else
                InvalidDataException(file);

            return new FileInfo(fullNameBuilder.ToString());
        }

        private static FileInfo NextNumberedNameFile(FileInfo file)
        {
            // The extension is compared ignoring case.
            if (String.Compare(file.Extension, ".pdf", StringComparison.OrdinalIgnoreCase) != 0)
            {
                throw new ArgumentException("IncludedOnlyFilesManifestResourceOption only supports pdf files, acquired file: " + file.FullName);
            }
            else
            {
                // LastIndexOf here is case-sensitive, unlike the extension check above, so a name
                // without a lowercase ".pdf" reaches the throw below.
                int dotIndex = file.FullName.LastIndexOf(".pdf");
                int dupplicateCount;
                string dupplicateNumberValue;
                // The offset skips the four characters of ".pdf" plus one separator to reach the
                // counter digits, which run up to the next '.'.
                const int numberOffset = 5;

                // InvalidDataException always throws, so the Append below never runs with a
                // negative index.
                if (dotIndex < 0)
                    InvalidDataException(file);

                StringBuilder fullNameBuilder = new StringBuilder(file.FullName.Length);
                fullNameBuilder.Append(file.FullName, 0, dotIndex);
                dupplicateCount = 0;
                dupplicateNumberValue = file.FullName.Substring(dotIndex + numberOffset, file.FullName.IndexOf('.', dotIndex + numberOffset) - dotIndex - numberOffset);
                fullNameBuilder.Append(".pdf");

                if (int.TryParse(dupplicateNumberValue, out dupplicateCount))
                {
                    dupplicateCount++;

                    // Leading zeros keep the original digit width: "009" parses to 9, becomes 10,
                    // and gets one zero to give "010". Once the count needs more digits than the
                    // original, no padding is added.
                    for (int i = 0; i < dupplicateNumberValue.Length - dupplicateCount.ToString().Length; i++)
                    {
                        fullNameBuilder.Append('0');
                    }
                    fullNameBuilder.Append(dupplicateCount);
                }
                else
                    InvalidDataException(file);

                fullNameBuilder.Append(".pdf");
                return new FileInfo(fullNameBuilder.ToString());
            }
        }

        /// <summary>
        /// It throws every time, so callers use it as a terminating statement and nothing after the
        /// call runs.
        /// </summary>
        private static void InvalidDataException(FileInfo file)
        {
            throw new ArgumentException("IncludedOnlyFilesManifestResourceOption only supports files that ends with .pdf or a pattern as [filename] (num).pdf like file (5).pdf, acquired file: " + file.FullName);
        }
    }

    internal class CollisionOverwriteManifestResource : ManifestResource
    {
        private readonly Stream _mrf;
        private readonly string _mrfName;

        internal CollisionOverwriteManifestResource(UnderlyingFile owner, ManifestResourceFolder container, Stream mrf, string mrfName) : base(owner, container)
        {
            _mrf = mrf;
            _mrfName = mrfName;
        }

        internal override Stream OpenStream()
        {
            // Setting the position changes it for every other resource that reads from this same
            // stream.
            _mrf.Position = Entry.Offset;

            // With a transform, reads go through a wrapper given the stream name and the
            // transform. Without one, the shared stream itself is returned, already positioned at
            // the entry.
            if (Entry.Transform != null)
            {
                return new StreamWrapper(_mrf, _mrfName, Entry.Transform);
            }
            else
            {
                return _mrf;
            }
        }

        /// <summary>
        /// The display name is built from the entry id alone.
        /// </summary>
        internal override string DisplayName { get => "Stream: Stream-" + Entry.Id; }
    }

    internal sealed class NonCollisionOverwriteManifestResource : UnderlyingStream
    {
        internal NonCollisionOverwriteManifestResource(Stream mrf, ManifestResourceOptions options) : base(KindOfModel.Stream, mrf, options)
        {
        }

        internal override IEnumerable<ManifestResource> GetResources()
        {
            return ReadResources();
        }

        /// <summary>
        /// Each resource created here is bound to this source's stream and descriptor name.
        /// </summary>
        internal override ManifestResource CreateResource(UnderlyingFile owner, ManifestResourceFolder container)
        {
            return new CollisionOverwriteManifestResource(owner, container, SourceStream, Descriptor.Name);
        }
    }
}
