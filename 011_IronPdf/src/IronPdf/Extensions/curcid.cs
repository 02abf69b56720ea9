/*
 * Turns image sources into a lazy sequence of curcfz objects. vyfvkg wraps each stream in a
 * curcif. vyfvkh starts from one file as a curchx and keeps following the file that vyfvki names,
 * while that file exists. vyfvkj and vyfvkk each build an incremented file name from a number in
 * the name. Both pass missing or unparsable numbers to vyfvkl, which throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Generates a series of <see cref="curcfz"/> from a sequence of streams or from a numbered series of files.
    /// </summary>
    internal static partial class curcid
    {
        /// <summary>
        /// Reads images from a sequence of streams.
        /// </summary>
        internal static IEnumerable<curcfz> vyfvkg(IEnumerable<System.IO.Stream> streams, curbvu settings)
        {
            // Because this is an iterator, the check runs only when enumeration reaches each
            // stream, so earlier streams are already yielded before an unusable one throws.
            foreach (var stream in streams)
            {
                if (!stream.CanRead || !stream.CanSeek)
                    throw new ArgumentException($"{nameof(streams)} must contain only streams that support read and seek operations.");

                yield return new curcif(stream, settings);
            }
        }

        /// <summary>
        /// Enumerates a numbered series of image files, starting with the given file.
        /// </summary>
        internal static IEnumerable<curcfz> vyfvkh(FileInfo file, curbvu settings)
        {
            var image = new curchx(file, settings);
            yield return image;

            var info = image.vlothf;
            // When huwuxj is false, only the starting file is yielded.
            if (!info.huwuxj)
                yield break;

            // The vlothf info always comes from the first image, while each step uses the current
            // image's first hvdjgb entry.
            file = vyfvki(info, image.hvdjgb.FirstOrDefault() as curchy);
            while (file != null && file.Exists)
            {
                image = new curchx(file, settings);
                // The following file is resolved before the current image is yielded, and the loop
                // ends once vyfvki returns null or a path that does not exist.
                file = vyfvki(info, image.hvdjgb.FirstOrDefault() as curchy);
                yield return image;
            }
        }

        private static FileInfo vyfvkj(FileInfo file)
        {
            var ext = file.Extension;
            var baseFileName = new StringBuilder(file.FullName.Length);
            bool numberIncluded;
            if (string.Compare(ext, ".png", StringComparison.CurrentCultureIgnoreCase) == 0)
            {
                numberIncluded = false;
            }
            else
            {
                baseFileName.Append(file.FullName.Substring(0, file.FullName.Length - ext.Length));
                numberIncluded = true;
            }

            if (!numberIncluded)
            {
                baseFileName.Append("");
                return new FileInfo(baseFileName.ToString());
            }

            var number = 0;
            // ext keeps its leading dot, so characters 2 and 3 are read, and an extension shorter
            // than four characters makes Substring throw. Example: "scan.t03" gives "03", 3
            // becomes 4, and the result is "scan04" with no extension.
            var numberIsParsable = int.TryParse(ext.Substring(2, 2), out number);
            if (!numberIsParsable)
            {
                vyfvkl(file);
                return new FileInfo(baseFileName.ToString());
            }

            number += 1;
            baseFileName.Append("");
            if (number < 10) baseFileName.Append('0');

            baseFileName.Append(number);
            return new FileInfo(baseFileName.ToString());
        }

        private static FileInfo vyfvkk(FileInfo file)
        {
            if (string.Compare(file.Extension, ".png", StringComparison.CurrentCultureIgnoreCase) != 0) throw new ArgumentException("Requires a png file. Got: " + file.FullName);
            var index = file.FullName.LastIndexOf("_");
            if (index == -1) vyfvkl(file);
            var result = new StringBuilder(file.FullName.Length);
            int number;
            string formattedNumberText = null;
            {
                result.Append(file.FullName, 0, index);
                result.Append("_");
                // Takes the text between the last underscore and the next dot. Example:
                // "page_007.png" gives "007", 7 becomes 8, and two zeros restore the width, giving
                // "page_008.png", while "page_99.png" becomes "page_100.png".
                formattedNumberText = file.FullName.Substring(index + 1, file.FullName.IndexOf('.', index + 1) - index - 1);
                var beingNumbered = int.TryParse(formattedNumberText, out number);
                if (!beingNumbered)
                {
                    vyfvkl(file);
                }
                else
                {
                    number += 1;
                    for (var i = 0; i < formattedNumberText.Length - number.ToString().Length; i++)
                    {
                        result.Append('0');
                    }
                    result.Append(number);
                }
            }
            result.Append(".png");
            return new FileInfo(result.ToString());
        }

        /// <summary>
        /// Always throws, so no call to it ever returns.
        /// </summary>
        private static void vyfvkl(FileInfo file) => throw new ArgumentException("Missing file number. " + file.FullName);
    }
}
