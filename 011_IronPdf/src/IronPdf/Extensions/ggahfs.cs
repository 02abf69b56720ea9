/*
 * Turns inputs into a lazy sequence of ggahdl parts. A set of streams gives one ggahfu per stream.
 * A file gives a ggahfm for itself, then further ggahfm parts while each following file exists.
 * The private builders derive a following file name by incrementing a number held in the name, and
 * awwc rejects names without the expected shape.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.IO;

namespace IronPdf.Extensions
{
    internal static partial class ggahfs
    {
        internal static IEnumerable<ggahdl> hdweer(IEnumerable<Stream> streams, ggagtg options)
        {
            // Because this is an iterator, a stream that cannot both read and seek throws only
            // when enumeration reaches it, after earlier streams were already yielded.
            foreach (var item in streams)
            {
                if (item.CanRead && item.CanSeek)
                {
                    yield return new ggahfu(item, options);
                }
                else
                {
                    throw new ArgumentException(ggakdc.aibjvo(454836));
                }
            }
        }

        internal static IEnumerable<ggahdl> hdweer(FileInfo file, ggagtg options)
        {
            ggahfm part = new ggahfm(file, options);
            yield return part;

            ggahdn info = part.fclgkw;
            // When this flag is false the file stands alone, so only the first part is produced.
            if (!info.ingpnt)
            {
                yield break;
            }

            FileInfo next = hdweer(info, part.pnmoty.FirstOrDefault() as ggahfn);
            while (next != null && next.Exists)
            {
                part = new ggahfm(next, options);
                // info stays the one read from the first part; only the ggahfn taken from each new
                // part changes. The next name is computed before yielding so the loop test can
                // check it.
                next = hdweer(info, part.pnmoty.FirstOrDefault() as ggahfn);
                yield return part;
            }
        }

        private static FileInfo hdweer(FileInfo file)
        {
            string extension = file.Extension;
            StringBuilder stringBuilder = new StringBuilder(file.FullName.Length);
            stringBuilder.Append(file.FullName.Substring(0, file.FullName.Length - extension.Length));
            if (string.Compare(extension, ggakdc.aibjvo(454661), (StringComparison)ggakdd.aibjvo(26)) == 0)
            {
                stringBuilder.Append(ggakdc.aibjvo(454656));
            }
            else
            {
                int number;
                // The extension keeps its leading dot, so this reads its third and fourth
                // characters. For example, 05 becomes 6, and a pad character goes in front only
                // when the result is below the threshold. An extension shorter than four
                // characters makes Substring throw.
                if (int.TryParse(extension.Substring(2, 2), out number))
                {
                    number += 1;
                    stringBuilder.Append(ggakdc.aibjvo(454687));
                    if (number < ggakdd.aibjvo(14))
                    {
                        stringBuilder.Append((char)ggakdd.aibjvo(101));
                    }
                    stringBuilder.Append(number);
                }
                else
                {
                    awwc(file);
                }
            }
            return new FileInfo(stringBuilder.ToString());
        }

        private static FileInfo hdwees(FileInfo file)
        {
            if (string.Compare(file.Extension, ggakdc.aibjvo(454680), (StringComparison)ggakdd.aibjvo(26)) != 0)
            {
                throw new ArgumentException(ggakdc.aibjvo(454679) + file.FullName);
            }
            int index = file.FullName.LastIndexOf(ggakdc.aibjvo(454899));
            // awwc always throws, so index -1 never reaches the slicing below.
            if (index < 0)
            {
                awwc(file);
            }
            StringBuilder stringBuilder = new StringBuilder(file.FullName.Length);
            stringBuilder.Append(file.FullName, 0, index);
            stringBuilder.Append(ggakdc.aibjvo(454899));
            int start = index + ggakdd.aibjvo(26);
            string text = file.FullName.Substring(start, file.FullName.IndexOf((char)ggakdd.aibjvo(99), start) - start);
            int number = 0;
            if (int.TryParse(text, out number))
            {
                number += 1;
                // This pads back to the original digit count: 07 becomes 8 with one pad character
                // in front. A carry such as 99 to 100 adds no padding and lengthens the name.
                for (int i = 0; i < text.Length - number.ToString().Length; i++)
                {
                    stringBuilder.Append((char)ggakdd.aibjvo(101));
                }
                stringBuilder.Append(number);
            }
            else
            {
                awwc(file);
            }
            stringBuilder.Append(ggakdc.aibjvo(454680));
            return new FileInfo(stringBuilder.ToString());
        }

        private static void awwc(FileInfo file)
        {
            // This never returns, so callers can treat a call to it as a throw.
            throw new ArgumentException(ggakdc.aibjvo(454857) + file.FullName);
        }
    }
}
