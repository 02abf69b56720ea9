/*
 * Builds string tokens from a prefix followed by random bytes, written as uppercase hex, lowercase
 * hex or through a cuqwvn encoder, then cut to a fixed total length. The constructors and setters
 * check the prefix and length. Generate reads the current prefix, length and format on every call,
 * so changes made through the properties affect later tokens.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Text;

    internal sealed class TokenGenerator
    {
        private string tokenPrefix;
        private int tokenLength;
        private cuqwza random;
        private cuqwqr format;

        public string Prefix
        {
            get
            {
                return tokenPrefix;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("Prefix cannot be null.");
                }
                tokenPrefix = value;
            }
        }

        public int Length
        {
            get
            {
                return tokenLength;
            }
            set
            {
                if (value <= curcik.emplcv(0))
                {
                    throw new ArgumentOutOfRangeException("length", "Length must be greater than zero.");
                }
                tokenLength = value;
            }
        }

        public cuqwqr Format
        {
            get
            {
                return format;
            }
            set
            {
                format = value;
            }
        }

        public TokenGenerator(string prefix, int length)
        {
            if (prefix == null)
            {
                throw new ArgumentNullException("prefix");
            }
            if (length <= curcik.emplcv(0))
            {
                throw new ArgumentOutOfRangeException("length");
            }
            // Going through the setters repeats their null and range checks after the
            // constructor's own checks.
            Prefix = prefix;
            Length = length;
            random = new cuqwza();
            // New generators start in the format that Generate renders as uppercase hex.
            format = cuqwqr.ldnkns;
        }

        public TokenGenerator(string prefix)
            : this(prefix, curcik.emplcv(5))
        {
        }

        public TokenGenerator()
            : this("TMP")
        {
        }

        /// <summary>
        /// Each call builds a fresh generator with its own cuqwza instance and the default format.
        /// </summary>
        public static string Create(string prefix, int length)
        {
            TokenGenerator tokenGenerator = new TokenGenerator(prefix, length);
            return tokenGenerator.Generate();
        }

        public string Generate()
        {
            // The byte count grows with tokenLength, and hex output gives two characters per byte.
            byte[] bytes = new byte[tokenLength / curcik.emplcv(3) + curcik.emplcv(1)];
            random.NextBytes(bytes);
            StringBuilder builder = new StringBuilder();
            builder.Append(tokenPrefix);
            switch (format)
            {
                case cuqwqr.ldnkns:
                    builder.Append(ToUpperHex(bytes));
                    break;
                case cuqwqr.ldnknt:
                    builder.Append(ToLowerHex(bytes));
                    break;
                case cuqwqr.ldnknu:
                    cuqwvn encoder = new cuqwvn();
                    builder.Append(encoder.vtvjaj(bytes));
                    break;
                default:
                    // Reached for any cuqwqr value other than the three handled cases.
                    throw new NotSupportedException("This should not have happened.");
            }
            // The cut counts the prefix as well. With prefix "TMP" and length 8, only five
            // generated characters remain, and a prefix of 8 or more characters leaves none. If
            // the prefix plus the generated text is shorter than tokenLength,
            // StringBuilder.ToString throws ArgumentOutOfRangeException.
            return builder.ToString(curcik.emplcv(0), tokenLength);
        }

        private static string ToUpperHex(byte[] bytes)
        {
            StringBuilder builder = new StringBuilder(bytes.Length * curcik.emplcv(3));
            for (int index = curcik.emplcv(0); index < bytes.Length; index++)
            {
                // X2 pads each byte to two uppercase digits, so 10 becomes "0A" and 255 becomes
                // "FF".
                builder.AppendFormat("{0:X2}", bytes[index]);
            }
            return builder.ToString();
        }

        private static string ToLowerHex(byte[] bytes)
        {
            StringBuilder builder = new StringBuilder(bytes.Length * curcik.emplcv(3));
            for (int index = curcik.emplcv(0); index < bytes.Length; index++)
            {
                builder.AppendFormat("{0:x2}", bytes[index]);
            }
            return builder.ToString();
        }
    }
}
