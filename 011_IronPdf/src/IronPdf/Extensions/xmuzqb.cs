/*
 * Turns inputs into volume sequences: each readable, seekable stream becomes one volume. A file
 * yields its own volume and, when its header flag is set, further volumes located through cbyvba
 * until a file is missing. Both enumerators are lazy. cbyvbc derives a sibling name by
 * incrementing the number after a marker.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Volume enumeration for streams and files
    /// </summary>
    static partial class xmuzqb
    {

        /// <summary>
        /// The check is deferred, so a non-readable or non-seekable stream throws only when
        /// iteration reaches it, after earlier streams were already yielded.
        /// </summary>
        internal static IEnumerable<xmuznx> cbyvay(IEnumerable<Stream> streams, xmuzds options)
        {
            foreach (var stream in streams)
            {
                if (!stream.CanRead || !stream.CanSeek)
                    throw new ArgumentException(xmuzql.dmgoay("", 62773));

                yield return new xmuzqd(stream, options);
            }
        }

        internal static IEnumerable<xmuznx> cbyvaz(FileInfo fileInfo, xmuzds options)
        {
            var volume = new xmuzpv(fileInfo, options);
            yield return volume;

            var header = volume.gqsfwm;
            if (!header.cghfdw)
                yield break;

            fileInfo = cbyvba(header, volume.effakv.FirstOrDefault() as xmuzpw);
            while (fileInfo != null && fileInfo.Exists)
            {
                volume = new xmuzpv(fileInfo, options);
                // Each next file comes from the first volume's header and the first entry of the
                // volume just opened.
                fileInfo = cbyvba(header, volume.effakv.FirstOrDefault() as xmuzpw);
                yield return volume;
            }
        }

        private static FileInfo cbyvbc(FileInfo fileInfo)
        {
            if (string.Compare(fileInfo.Extension, xmuzql.dmgoay("", 59735), StringComparison.OrdinalIgnoreCase) != 0)
                throw new ArgumentException(xmuzql.dmgoay("", 61909) + fileInfo.FullName);

            var marker = xmuzql.dmgoay("", 59755);
            var lastIndexOfDot = fileInfo.FullName.LastIndexOf(marker);
            // cbyvbd always throws, so a name without the marker never reaches the Append below.
            if (lastIndexOfDot < 0)
                cbyvbd(fileInfo);

            var source = new StringBuilder(fileInfo.FullName.Length);

            source.Append(fileInfo.FullName, 0, lastIndexOfDot);

            // The number runs from five characters past the marker's start up to the next dot.
            var numberStart = lastIndexOfDot + 5;
            string maskString = fileInfo.FullName.Substring(numberStart, fileInfo.FullName.IndexOf('.', numberStart) - numberStart);
            source.Append(marker);

            int outputInt;
            if (int.TryParse(maskString, out outputInt))
            {
                outputInt += 1;
                // Zeros keep the original width: "009" becomes 10, padded to "010"; "99" becomes
                // "100" with no padding, so the width can grow.
                for (var postpad = 0; postpad < maskString.Length - outputInt.ToString().Length; postpad++)
                {
                    source.Append('0');
                }
                source.Append(outputInt);
            }
            else
            {
                cbyvbd(fileInfo);
            }

            source.Append(xmuzql.dmgoay("", 59735));
            return new FileInfo(source.ToString());
        }

        private static void cbyvbd(FileInfo fileInfo)
        {
            throw new ArgumentException(xmuzql.dmgoay("", 58743) + fileInfo.FullName);
        }
    }
}
