/*
 * Builds a string that begins with the configured character text and continues with an encoding of
 * a freshly filled byte buffer, then cuts the result to Length characters. Generate reads the
 * allowedChars, length and mode fields set by the properties and constructors, and it uses the
 * random instance created once per generator. Create is a one-shot helper that passes its prefix
 * as that character text.
 */
using System;
using System.Text;

#pragma warning disable 1591

namespace IronPdf.Extensions
{
    /// <summary>
    /// Random generator of strings
    /// </summary>
    internal sealed class RandomStringGenerator
    {
        public string AllowedChars
        {
            get
            {
                return allowedChars;
            }
            set
            {
                // Null is rejected, but an empty string is accepted, in which case the output is
                // made only of encoded bytes.
                if ((value == null ? 1 : 0) != 0)
                    throw new ArgumentNullException("allowedChars");
                this.allowedChars = value;
            }
        }

        private string allowedChars;

        public int Length
        {
            get
            {
                return length;
            }
            set
            {
                if (value <= 0)
                    throw new ArgumentOutOfRangeException("length", "length must be set to a strictly positive number");
                this.length = value;
            }
        }

        private int length;

        public mumaew Mode
        {
            get
            {
                return mode;
            }
            set
            {
                mode = value;
            }
        }

        private mumanf random;

        private mumaew mode;

        public RandomStringGenerator(string allowedChars, int length)
        {
            if ((allowedChars == null ? 1 : 0) != 0)
                throw new ArgumentNullException("allowedChars");
            if (length <= 0)
                throw new ArgumentOutOfRangeException("length");
            AllowedChars = allowedChars;
            Length = length;
            random = new mumanf();
            // Generate throws NotSupportedException unless the mode matches one of its three
            // switch cases.
            mode = default(mumaew);
        }

        public RandomStringGenerator(string allowedChars) : this(allowedChars, 8)
        {
        }

        /// <summary>
        /// With the default length of 8 and a supported mode, Generate returns "abcdefgh", because
        /// this text is placed before the encoded bytes and the result is cut to 8 characters.
        /// </summary>
        public RandomStringGenerator() : this("abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890")
        {
        }

        public static string Create(string prefix, int length)
        {
            return new RandomStringGenerator(prefix, length).Generate();
        }

        public string Generate()
        {
            // One more byte than length is filled, so each hex mode yields 2 * (length + 1)
            // characters, and the final cut cannot run past the end of the builder.
            var bytes = new byte[length + 1];
            random.NextBytes(bytes);
            var builder = new StringBuilder();
            builder.Append(allowedChars);
            switch (mode)
            {
                case mumaew.uaapyv:
                    builder.Append(FormatBytes(bytes));
                    break;
                case mumaew.uaapyw:
                    builder.Append(FormatBytesAlternate(bytes));
                    break;
                case mumaew.uaapyx:
                    var encoder = new mumajs();
                    builder.Append(encoder.woqiyl(bytes));
                    break;
                default:
                    throw new NotSupportedException("That CRNG Actually Does NOT EXIST AND IS NOT SUPPORTED!");
            }

            // Example: prefix "ab", length 4 and a hex mode give "ab" plus 10 hex digits, which is
            // trimmed to "ab" followed by the first 2 digits.
            return builder.ToString(0, length);
        }

        private static string FormatBytes(byte[] bytes)
        {
            var builder = new StringBuilder(bytes.Length * 6);
            for (var i = 0; i < bytes.Length; i++)
            {
                // Each byte becomes two uppercase hex digits, so 10 becomes "0A".
                builder.AppendFormat("{0:X2}", bytes[i]);
            }

            return builder.ToString();
        }

        private static string FormatBytesAlternate(byte[] bytes)
        {
            var builder = new StringBuilder(bytes.Length * 6);
            for (var i = 0; i < bytes.Length; i++)
            {
                builder.AppendFormat("{0:X2}", bytes[i]);
            }

            return builder.ToString();
        }
    }
}
