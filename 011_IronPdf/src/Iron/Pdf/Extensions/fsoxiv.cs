/*
 * Encodes bytes one way into the 32-symbol alphabet below, at 5 bits per character, most
 * significant bits first. A partial final group is zero-filled and no padding characters are
 * added.
 */
using System;
using System.Text;

namespace Iron.Pdf.Extensions
{
    internal static class fsoxiv
    {
        private const string ENCODING_CHARS_UC = "0123456789ABCDEFGHJKMNPQRSTVWXYZ";
        private const int NUMBER_OF_BITS_PER_CHAR = 5;

        public static string fiqrwc(byte[] bytes)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException("bytes");
            }

            var result = new StringBuilder((bytes.Length * 8 + NUMBER_OF_BITS_PER_CHAR - 1) / NUMBER_OF_BITS_PER_CHAR);
            int buffer = 0;
            int bits = 0;

            foreach (var b in bytes)
            {
                buffer = buffer << 8 | b;
                bits += 8;

                while (bits >= NUMBER_OF_BITS_PER_CHAR)
                {
                    bits -= NUMBER_OF_BITS_PER_CHAR;
                    // Each pass takes the 5 bits just below the remaining count. Earlier bits stay
                    // in buffer and are masked off by & 0x1F.
                    result.Append(ENCODING_CHARS_UC[buffer >> (bits & 0x1F) & 0x1F]);
                }
            }

            if (bits > 0)
            {
                // Leftover bits are shifted up to fill a whole symbol. For a single byte 0xFF, the
                // loop emits 'Z' (31), then the 3 remaining bits become 11100 (28), so the output
                // is "ZW".
                result.Append(ENCODING_CHARS_UC[buffer << NUMBER_OF_BITS_PER_CHAR - bits & 0x1F]);
            }

            return result.ToString();
        }
    }
}
