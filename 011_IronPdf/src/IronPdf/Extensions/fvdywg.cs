/*
 * Builds and splits path-like strings around the separator in avcupy.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static class fvdywg
    {
        public static readonly string avcupy = fvedlo.igfdbp(556810);

        /// <summary>
        /// Zero segments give an empty string; null elements join as empty text.
        /// </summary>
        public static string ymilni(params string[] segments)
        {
            if (segments == null)
            {
                throw new ArgumentNullException(fvedlo.igfdbp(556844));
            }
            return string.Join(avcupy, segments);
        }

        public static string ymilnj(IEnumerable<string> segments)
        {
            if (segments == null)
            {
                throw new ArgumentNullException(fvedlo.igfdbp(556863));
            }

            return string.Join(avcupy, segments);
        }

        /// <summary>
        /// Returns the text after the last separator, skipping a fixed count of characters past it;
        /// a null, empty or separator-free path comes back unchanged.
        /// </summary>
        public static string ymilnk(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                int index = path.LastIndexOf(avcupy, (StringComparison)fvedlp.igfdbs(26));
                if (index != -1)
                {
                    return path.Substring(index + fvedlp.igfdbs(1));
                }
            }
            return path;
        }

        /// <summary>
        /// Returns the text before the last separator; unlike ymilnk it returns null when there is
        /// no separator or the path is null or empty.
        /// </summary>
        public static string ymilnl(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                int index = path.LastIndexOf(avcupy, (StringComparison)fvedlp.igfdbs(26));
                if (index != -1)
                {
                    return path.Substring(fvedlp.igfdbs(0), index);
                }
            }
            return null;
        }
    }
}
