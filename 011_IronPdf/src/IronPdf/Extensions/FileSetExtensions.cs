/*
 * Wraps input sources as file-set items, either a sequence of streams checked up front for reading
 * and seeking, or a PDF file followed by its later revision files. Both Open methods are lazy
 * iterators, so their checks and file lookups run as the caller enumerates, not when Open is
 * called. A private helper derives the next revision's file name from a numbered suffix after the
 * last underscore.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Some simple extensions for FileSets.
    /// </summary>
    internal static partial class FileSetExtensions
    {
        /// <summary>
        /// Opens the files as read-only <see cref="Stream"/>s.
        /// </summary>
        /// <param name="source"><see cref="FileSet"/>.</param>
        /// <returns>Stream.</returns>
        internal static IEnumerable<FileSetItem> Open(this IEnumerable<Stream> source, PathContext context)
        {
            foreach (var file in source)
            {
                // Because this runs during enumeration, items for earlier streams have already
                // been yielded when an unusable stream throws.
                if (!file.CanRead || !file.CanSeek)
                    throw new System.ArgumentException(Messages.FileSetApiRequiresSeekableStream);

                yield return new StreamFileSetItem(file, context);
            }
        }

        /// <summary>
        /// Opens the file, followed by each existing revision file that comes after it.
        /// </summary>
        /// <param name="source">The first file.</param>
        /// <returns>The file set items.</returns>
        internal static IEnumerable<FileSetItem> Open(this FileInfo source, PathContext context)
        {
            var item = new Files.FileInfoFileSetItem(source, context);
            yield return item;

            // The first file is yielded even if it has no revisions; the chain is followed only
            // when it does.
            var revisions = item.Revisions;
            if (!revisions.HasRevisions)
                yield break;

            // The next revision is looked up from the first entry of the current item, which may
            // be null if the item has no entries.
            var inputFile = GetNextRevision(revisions, item.Entries.FirstOrDefault() as PdfFileSetEntry);

            // The loop ends at the first revision that is null or missing on disk, so a gap in the
            // numbering stops the chain.
            while (inputFile != null && inputFile.Exists)
            {
                item = new Files.FileInfoFileSetItem(inputFile, context);
                // The following revision is found before this item is yielded, so the lookup runs
                // as soon as the caller asks for this item.
                inputFile = GetNextRevision(revisions, item.Entries.FirstOrDefault() as PdfFileSetEntry);

                yield return item;
            }
        }

        private static FileInfo GetNextRevisionFile(FileInfo source)
        {
            // The extension check ignores case, but the new name always ends in lowercase ".pdf".
            if (string.Compare(source.Extension, ".pdf", StringComparison.CurrentCultureIgnoreCase) != 0)
                throw new ArgumentException("Unrecognised file extension format: " + source.FullName);

            // Only the last underscore in the full path counts, so an underscore in a directory
            // name can be picked up when the file name has none.
            var pathSep = source.FullName.LastIndexOf(@"_");

            if (pathSep < 0)
                ThrowRevisionNotFound(source);

            StringBuilder sb = new StringBuilder(source.FullName.Length);
            int index = pathSep;
            var revision = 0;

            sb.Append(source.FullName, 0, index); //writes the full name up to the underscore
            sb.Append(@"_");
            // The candidate is the text between that underscore and the next dot, e.g. "007" in
            // "report_007.pdf".
            string candidate = source.FullName.Substring(index + 1, source.FullName.IndexOf('.', index + 1) - index - 1);

            if (!int.TryParse(candidate, out revision))
                ThrowRevisionNotFound(source);

            revision = revision + 1;
            // Zero padding keeps the number's width: "007" becomes 8, padded to "008"; "9" becomes
            // "10" and the name grows, since the loop count goes negative.
            for (int i = 0; i < candidate.Length - revision.ToString().Length; i++)
            {
                sb.Append('0');
            }

            sb.Append(revision);
            sb.Append(".pdf");

            return new FileInfo(sb.ToString());
        }

        private static void ThrowRevisionNotFound(FileInfo source)
        {
            // Every call throws, so the callers above never continue past a failed check.
            throw new ArgumentException("Unable to find revision section (*.1.pdf | Rev.#.PDF) within filename: " + source.FullName);
        }
    }
}
