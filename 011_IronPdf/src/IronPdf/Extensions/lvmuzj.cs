/*
 * Turns archive input into lazily produced volumes: one lvmuzl per given stream, or an lvmuzd for
 * a file followed, when its header reports rsdvuw, by lvmuzd volumes for each later file found.
 * Nothing is opened or checked until the caller enumerates. vgoaci builds a following file name by
 * incrementing the number in a name.
 */
namespace IronPdf.Extensions
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    using global::System.Linq;
    using global::System.Text;

    internal static partial class lvmuzj
    {
        internal static IEnumerable<lvmuxd> vgoach(IEnumerable<Stream> streams, lvmunu options)
        {
            foreach (var stream in streams)
            {
                // Runs during enumeration, so a bad stream throws only when it is reached, after
                // earlier volumes were already yielded.
                if (!stream.CanRead || !stream.CanSeek)
                {
                    throw new ArgumentException(lvmxri.dykfqh(455174));
                }

                var volume = new lvmuzl(stream, options);

                yield return volume;
            }
        }

        internal static IEnumerable<lvmuxd> vgoach(FileInfo file, lvmunu options)
        {
            var volume = new lvmuzd(file, options);

            yield return volume;

            var header = volume.ngpdjj;

            if (!header.rsdvuw)
            {
                yield break;
            }

            file = vgoach(header, volume.dokeph.FirstOrDefault() as lvmuze);

            // Every lookup reuses the first volume's header; the loop ends at a null or missing
            // file, and the next name is found before the current volume is yielded.
            while (file != null && file.Exists)
            {
                volume = new lvmuzd(file, options);

                file = vgoach(header, volume.dokeph.FirstOrDefault() as lvmuze);

                yield return volume;
            }
        }

        private static FileInfo vgoaci(FileInfo file)
        {
            if (string.Compare(file.Extension, lvmxri.dykfqh(455274), (StringComparison)lvmxrj.dykfqh(32)) != 0)
            {
                throw new ArgumentException(lvmxri.dykfqh(455265) + file.FullName);
            }

            var index = file.FullName.LastIndexOf(lvmxri.dykfqh(455261));

            if (index < 0)
            {
                // awte always throws, so a negative index never reaches the builder.
                awte(file);
            }

            var builder = new StringBuilder(file.FullName.Length);

            builder.Append(file.FullName, 0, index);
            builder.Append(lvmxri.dykfqh(455261));

            var digits = file.FullName.Substring(
                index + lvmxrj.dykfqh(32),
                file.FullName.IndexOf((char)lvmxrj.dykfqh(37), index + lvmxrj.dykfqh(32)) - index - lvmxrj.dykfqh(32));

            if (int.TryParse(digits, out var number))
            {
                number++;

                // Keeps the field width: a three-character field going from 7 to 8 gets two fill
                // characters; when the digit count grows, as from 99 to 100, none are added.
                for (var i = 0; i < digits.Length - number.ToString().Length; i++)
                {
                    builder.Append((char)lvmxrj.dykfqh(102));
                }

                builder.Append(number);
            }
            else
            {
                awte(file);
            }

            builder.Append(lvmxri.dykfqh(455274));

            return new FileInfo(builder.ToString());
        }

        private static void awte(FileInfo file) =>
            throw new ArgumentException(lvmxri.dykfqh(455259) + file.FullName);
    }
}
