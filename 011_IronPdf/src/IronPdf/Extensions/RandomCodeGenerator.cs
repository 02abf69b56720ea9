/*
 * Builds a text code made of a prefix followed by formatted random bytes, cut to Length
 * characters. The constructor checks prefix and length, creates one tomjaw random source and sets
 * the default tomisn.cnkfnc encoding. Generate fills a byte buffer sized from length, appends the
 * prefix, then picks one of three formatters by Encoding. Create is a one-call shortcut that
 * builds a generator and calls Generate once.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class RandomCodeGenerator
    {
        private string prefix;
        private int length;
        /// <summary>
        /// Created once in the constructor and reused, so successive Generate calls on one instance
        /// draw from the same source.
        /// </summary>
        private tomjaw random;
        /// <summary>
        /// The setter accepts any value, so an encoding outside the three cases in Generate only
        /// fails there, with NotSupportedException.
        /// </summary>
        private tomisn encoding;

        public string Prefix
        {
            get
            {
                return prefix;
            }
            set
            {
                // A null prefix is rejected here so that Generate can always append it.
                if (value == null)
                {
                    throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 58266), tomokh.bfpxhg(350)));
                }
                prefix = value;
            }
        }

        public int Length
        {
            get
            {
                return length;
            }
            set
            {
                // Rejects any value at or below the bound returned by tomokh.bfpxhg(0), which
                // keeps the later truncation length valid.
                if (value <= tomokh.bfpxhg(0))
                {
                    throw new ArgumentOutOfRangeException(tomjhj.qbxjsf(tomokk.bfpxhq("", 60371), tomokh.bfpxhg(351)), tomjhj.qbxjsf(tomokk.bfpxhq("", 62060), tomokh.bfpxhg(352)));
                }

                length = value;
            }
        }

        public tomisn Encoding
        {
            get
            {
                return encoding;
            }
            set
            {
                encoding = value;
            }
        }

        public RandomCodeGenerator(string prefix, int length)
        {
            if (prefix == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 60461), tomokh.bfpxhg(353)));
            }
            if (length <= tomokh.bfpxhg(0))
            {
                throw new ArgumentOutOfRangeException(tomjhj.qbxjsf(tomokk.bfpxhq("", 61616), tomokh.bfpxhg(354)));
            }
            // Assigning through the properties runs the setter checks again after the
            // constructor's own checks.
            Prefix = prefix;
            Length = length;
            random = new tomjaw();
            encoding = tomisn.cnkfnc;
        }

        /// <summary>
        /// Takes its length from tomokh.bfpxhg(8).
        /// </summary>
        public RandomCodeGenerator(string prefix)
            : this(prefix, tomokh.bfpxhg(8))
        {
        }

        public RandomCodeGenerator()
            : this(tomjhj.qbxjsf(tomokk.bfpxhq("", 62782), tomokh.bfpxhg(355)))
        {
        }

        public static string Create(string prefix, int length)
        {
            return new RandomCodeGenerator(prefix, length).Generate();
        }

        public string Generate()
        {
            // Integer division, so the buffer grows in steps as length rises rather than by one
            // byte per character.
            var bytes = new byte[length / tomokh.bfpxhg(6) + tomokh.bfpxhg(1)];
            random.NextBytes(bytes);
            var builder = new StringBuilder();
            // The prefix counts toward length, so a prefix at least as long as Length leaves no
            // random characters in the result.
            builder.Append(prefix);
            switch (encoding)
            {
                case tomisn.cnkfnc:
                    builder.Append(FormatBytesStyleOne(bytes));
                    break;
                case tomisn.cnkfnd:
                    builder.Append(FormatBytesStyleTwo(bytes));
                    break;
                case tomisn.cnkfne:
                    var converter = new tomixj();
                    builder.Append(converter.xusfez(bytes));
                    break;
                default:
                    throw new NotSupportedException(tomjhj.qbxjsf(tomokk.bfpxhq("", 62032), tomokh.bfpxhg(356)));
            }
            // Truncates prefix plus formatted bytes to length characters; StringBuilder.ToString
            // throws ArgumentOutOfRangeException if the builder holds fewer characters.
            return builder.ToString(tomokh.bfpxhg(0), length);
        }

        private static string FormatBytesStyleOne(byte[] bytes)
        {
            int index = tomokh.bfpxhg(0);
            // Reserves tomokh.bfpxhg(6) characters per byte so that appending usually avoids
            // regrowing.
            StringBuilder builder = new StringBuilder(bytes.Length * tomokh.bfpxhg(6));
            for (; index < bytes.Length; index += tomokh.bfpxhg(1))
            {
                builder.AppendFormat(tomjhj.qbxjsf(tomokk.bfpxhq("", 59294), tomokh.bfpxhg(357)), bytes[index]);
            }
            return builder.ToString();
        }

        private static string FormatBytesStyleTwo(byte[] bytes)
        {
            int index = tomokh.bfpxhg(0);
            StringBuilder builder = new StringBuilder(bytes.Length * tomokh.bfpxhg(6));
            for (; index < bytes.Length; index += tomokh.bfpxhg(1))
            {
                // Same loop as FormatBytesStyleOne; only the format string applied to each byte
                // differs.
                builder.AppendFormat(tomjhj.qbxjsf(tomokk.bfpxhq("", 58751), tomokh.bfpxhg(358)), bytes[index]);
            }
            return builder.ToString();
        }
    }
}
