/*
 * Builds lazy sequences of fvealx readers: one fveaog per caller-supplied stream, or a chain of
 * fveany readers that starts from one file. In the file case, the first reader's ilgorp decides
 * whether more files follow. Each further file comes from lrbeep, given that volume and the
 * reader's first entry. lrbeer derives the name of the next numbered part from a *.001 path.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;

    internal static partial class fveaoe
    {
        /// <summary>
        /// The checks run only as the sequence is enumerated, so a stream that cannot read or seek
        /// throws at that point, after any earlier readers were already yielded.
        /// </summary>
        internal static IEnumerable<fvealx> lrbeen(
            IEnumerable<Stream> streams,
            fveabs password)
        {
            foreach (var stream in streams)
            {
                if (!stream.CanRead || !stream.CanSeek)
                {
                    throw new ArgumentException(
                        "This stream must be read and seek compatible");
                }

                yield return new fveaog(stream, password);
            }
        }

        internal static IEnumerable<fvealx> lrbeeo(
            FileInfo file,
            fveabs password)
        {
            var iterator = new fveany(file, password);

            yield return iterator;

            // Only the first file's volume decides whether later files are looked up, and it is
            // reused for every one of them.
            var volume = iterator.ilgorp;

            if (!volume.egqecx)
            {
                yield break;
            }

            var nextFile = lrbeep(
                volume,
                iterator.ecdcgp.FirstOrDefault() as fveanz);

            while (nextFile != null && nextFile.Exists)
            {
                // The following file is resolved before this reader is yielded; the loop stops
                // when lrbeep returns null or a file that does not exist.
                iterator = new fveany(nextFile, password);

                nextFile = lrbeep(
                    volume,
                    iterator.ecdcgp.FirstOrDefault() as fveanz);

                yield return iterator;
            }
        }

        /// <summary>
        /// Example: arc.07.001 gives arc.08.001. The zero padding keeps the old digit count where
        /// it can, so arc.99.001 gives arc.100.001.
        /// </summary>
        private static FileInfo lrbeer(
            FileInfo file)
        {
            if (string.Compare(file.Extension, ".001", StringComparison.CurrentCultureIgnoreCase)
                !=
                0)
            {
                throw new ArgumentException(
                    "Expected *.001 extension, but got " + file.FullName);
            }

            var start = file.FullName.LastIndexOf('.', file.FullName.Length - file.Extension.Length - 1);

            // lrbees always throws, so a negative start never reaches the substring below.
            if (start < 0)
            {
                lrbees(file);
            }

            var result = new StringBuilder(file.FullName.Length);

            result.Append(file.FullName, 0, start);

            // Takes the text between the dot before the number and the dot of the extension.
            string numberAsString = file.FullName.Substring(
                start + 1,
                file.FullName.IndexOf(
                    '.',
                    start + 1) -
                start -
                1);

            result.Append(".");

            if (!int.TryParse(numberAsString, out int number))
            {
                lrbees(file);
            }

            number += 1;

            for (var i = 0; i < (numberAsString.Length - number.ToString().Length); ++i)
            {
                result.Append('0');
            }

            result.Append(number);

            result.Append(".001");

            return new FileInfo(result.ToString());
        }

        private static void lrbees(
            FileInfo file)
        {
            throw new ArgumentException(
                "Expected 3 chars before dot in from " + file.FullName);
        }
    }
}
