/*
 * Produces documents lazily, either one per supplied stream or along a chain of files that starts
 * at a given file and follows successors chosen by vkphgu, so checks and construction run only as
 * the caller enumerates. Two helpers derive a successor name from a numbered file name.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    internal static partial class DocumentSources
    {
        internal static IEnumerable<oqlhww> FromStreams(IEnumerable<Stream> streams, oqlhmr options)
        {
            foreach (var stream in streams)
            {
                // Checked as enumeration reaches each stream, so documents for earlier streams may
                // already be produced when a later stream throws.
                if (!stream.CanRead || !stream.CanSeek)
                    throw new ArgumentException("Streams must be readable and seekable to be processed.");
                yield return new StreamDocument(stream, options);
            }
        }

        internal static IEnumerable<oqlhww> FromFiles(FileInfo file, oqlhmr options)
        {
            var current = file;
            var document = new oqlhyx(current, options);
            yield return document;

            // The first file's document is always yielded; the chain stops there when its dgvcmr
            // is false.
            var info = document.bvfbbd;

            if (info.dgvcmr == false)
            {
                yield break;
            }
            current = vkphgu(info, document.ulkvop.FirstOrDefault() as oqlhyy);

            while (current != null && current.Exists)
            {
                document = new oqlhyx(current, options);
                // The successor comes from the new document before that document is yielded; the
                // loop ends when vkphgu returns null or a file that does not exist.
                current = vkphgu(info, document.ulkvop.FirstOrDefault() as oqlhyy);
                yield return document;
            }
        }

        static FileInfo NextFileName(FileInfo file)
        {
            var extension = file.Extension;

            var name = new StringBuilder(file.FullName.Length);
            name.Append(file.FullName.Substring(0, file.FullName.Length - extension.Length));

            if (string.Compare(extension, ".html", StringComparison.Ordinal) == 0)
            {
                name.Append(".pdf");
            }
            else
            {
                int number;
                // Otherwise characters 2–3 of the extension are the number, so name.x05 becomes
                // name_06; an extension under four characters makes Substring throw.
                if (int.TryParse(extension.Substring(2, 2), out number))
                {
                    number += 1;
                    name.Append("_");
                    if (number < 10)
                    {
                        name.Append('0');
                    }
                    name.Append(number);
                }
                else
                {
                    ThrowNotIncremental(file);
                }
            }

            return new FileInfo(name.ToString());
        }

        static FileInfo NextPageFileName(FileInfo file)
        {
            if (string.Compare(file.Extension, ".pdf", StringComparison.Ordinal) != 0)
                throw new ArgumentException("templateFileInfo must be a file with extensin \".pdf\": " + file.FullName);

            var separator = file.FullName.LastIndexOf(@"\");

            if (separator < 0)
            {
                ThrowNotIncremental(file);
            }

            var name = new StringBuilder(file.FullName.Length);
            name.Append(file.FullName, 0, separator);
            name.Append(@"\");

            // Digits run from three characters after the last backslash to the next dot; zero
            // padding keeps their count, so "009" gives "010", while "99" gives "100".
            var digits = file.FullName.Substring(separator + 4, file.FullName.IndexOf('.', separator + 4) - separator - 4);

            int number;
            if (int.TryParse(digits, out number))
            {
                number += 1;
                for (var i = 0; i < digits.Length - number.ToString().Length; ++i)
                    name.Append('0');

                name.Append(number);
            }
            else
            {
                ThrowNotIncremental(file);
            }

            name.Append(".pdf");
            return new FileInfo(name.ToString());
        }

        /// <summary>
        /// Always throws, so callers never return a name after calling it.
        /// </summary>
        static void ThrowNotIncremental(FileInfo file)
        {
            throw new ArgumentException("div.irnprnqmpndiv not incremental filename: " + file.FullName);
        }
    }
}
