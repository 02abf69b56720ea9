/*
 * Builds the sources to read from. pcxquo wraps each caller stream in a wxfbba once it is checked
 * to be readable and seekable. pcxqup yields a wxfbas for the given file, then keeps moving on to
 * a next file while source.wdsird.wnpxvj holds. pcxqus derives a numbered sibling file name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using IronPdf.Localization;

namespace IronPdf.Extensions
{
    internal static partial class wxfbay
    {
        /// <summary>
        /// The check runs only when enumeration reaches a stream, so a bad stream throws after
        /// earlier sources were already yielded.
        /// </summary>
        internal static IEnumerable<wxfayu> pcxquo(IEnumerable<Stream> streams, wxfaop options)
        {
            foreach (var stream in streams)
            {
                if (!stream.CanRead || !stream.CanSeek)
                {
                    throw new ArgumentException(wxfbbi.pcxqux.pcxqva);
                }

                var source = new wxfbba(stream, options);

                yield return source;
            }
        }

        internal static IEnumerable<wxfayu> pcxqup(FileInfo file, wxfaop options)
        {
            var source = new wxfbas(file, options);

            yield return source;

            // The next file comes from the current source's wdsird and its first ebkflg item,
            // which the as-cast turns into null when it is not a wxfbat. A null or missing file
            // ends the sequence without an error.
            while (source.wdsird.wnpxvj)
            {
                file = pcxquq(source.wdsird, source.ebkflg.FirstOrDefault() as wxfbat);

                if (file == null || !file.Exists)
                {
                    break;
                }

                source = new wxfbas(file, options);

                yield return source;
            }

            yield break;
        }

        static FileInfo pcxqus(FileInfo file)
        {
            int number;
            string digits;

            if (string.Compare(file.Extension, wxfbbi.pcxqux.pcxqvb, StringComparison.OrdinalIgnoreCase) != 0)
            {
                throw new ArgumentException(wxfbbi.pcxqux.pcxqvc + file.FullName);
            }

            var separatorIndex = file.FullName.LastIndexOf(wxfbbi.pcxqux.pcxqvn);

            if (separatorIndex >= 0)
            {
                var builder = new StringBuilder(file.FullName.Length);

                digits = file.FullName.Substring(separatorIndex + 1, file.FullName.IndexOf('.', separatorIndex + 1) - separatorIndex - 1);

                builder.Append(file.FullName, 0, separatorIndex);
                builder.Append(wxfbbi.pcxqux.pcxqvn);

                if (int.TryParse(digits, out number))
                {
                    number++;

                    // Keeps the number's width: digits 007 become 8, padded with 3-1=2 zeros to
                    // 008. 099 becomes 100 with no zeros. 999 gives 1000 and grows, since a
                    // negative pad count adds nothing.
                    for (int index = 0; index < digits.Length - number.ToString().Length; index++)
                    {
                        builder.Append('0');
                    }

                    builder.Append(number);
                }
                else
                {
                    pcxqut(file);
                }

                builder.Append(wxfbbi.pcxqux.pcxqvb);

                return new FileInfo(builder.ToString());
            }
            else
            {
                pcxqut(file);
            }

            return null;
        }

        static void pcxqut(FileInfo file)
        {
            throw new ArgumentException(wxfbbi.pcxqux.pcxqvd + file.FullName);
        }
    }
}
