/*
 * Converts between byte arrays and text by cutting the bytes into fixed groups of bits and mapping
 * each group's value to a character, and then reverses the mapping. The encoder walks the input
 * with a bit offset and joins the tail of one byte with the head of the next to form each value,
 * which Base123Converter turns into a char. The decoder feeds each char's value from b64Converter
 * into a bit accumulator and takes bytes off its low end. isb64 and b64Converter test the same
 * three ranges, so ocomyg or uovwsb can check text before uovwrz, which throws on any character
 * outside them.
 */
namespace IronPdf.Extensions {
    internal sealed class fvduxe : fvduxg {
        /// <summary>Check that every character of the text is a valid encoded character</summary>
        /// <param name="text">encoded text</param>
        /// <returns>bool</returns>
        public static bool ocomyg(string text) {
            if (text == null) {
                // Null throws instead of returning false, so callers must guard null themselves;
                // an empty string skips the loop and returns true.
                throw new System.ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(111685), fvedlp.igfdbs(1856)));
            }
            for (int i = 0; i < text.Length; i++) {
                if (!isb64(text[i])) {
                    return false;
                }
            }
            return true;
        }
        /// <summary>Encoding bytes to text</summary>
        /// <param name="data">bytes to encode</param>
        /// <returns>encoded text</returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        public string uovwsa(byte[] data) {
            if (data == null) {
                throw new System.ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(111711), fvedlp.igfdbs(323)));
            }
            var result = new System.Text.StringBuilder();
            // i tracks where the next value starts within data[j]; each pass compares it with one
            // threshold to pick a branch and appends exactly one character.
            int i = fvedlp.igfdbs(26);
            int j = 0;
            while (j < data.Length) {
                byte value;
                // Above the threshold the value takes the high bits of data[j], j advances, and
                // the low bits of the following byte are ORed in.
                if (i > fvedlp.igfdbs(4)) {
                    value = (byte)(data[j++] >> (i - fvedlp.igfdbs(26) & fvedlp.igfdbs(94)));
                    // At the last byte there is no following byte, so the value holds only the
                    // leftover high bits and the read stays in bounds.
                    if (j != data.Length) {
                        value = (byte)((uint)(byte)(data[j] << (fvedlp.igfdbs(35) - i & fvedlp.igfdbs(94))) >> fvedlp.igfdbs(3) | value);
                    }
                    i -= fvedlp.igfdbs(3);
                } else if (i == fvedlp.igfdbs(4)) {
                    i = fvedlp.igfdbs(26);
                    value = (byte)(data[j++] >> fvedlp.igfdbs(3));
                } else {
                    i += fvedlp.igfdbs(26);
                    // j is not advanced here, so the same byte also feeds the next value.
                    value = (byte)((uint)(byte)(data[j] << (fvedlp.igfdbs(4) - i & fvedlp.igfdbs(94))) >> fvedlp.igfdbs(3));
                }
                // Throws ArgumentException if the value is outside both of Base123Converter's
                // ranges.
                result.Append(Base123Converter(value));
            }
            return result.ToString();
        }
        /// <summary>Decoding text to bytes</summary>
        /// <param name="text">encoded text</param>
        /// <returns>byte[]</returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        public byte[] uovwrz(string text) {
            if (text == null) {
                throw new System.ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(111663), fvedlp.igfdbs(1857)));
            }
            // Integer division drops any trailing bits that cannot fill a whole byte.
            byte[] bytes = new byte[text.Length * fvedlp.igfdbs(26) / fvedlp.igfdbs(4)];
            if (text.Length < fvedlp.igfdbs(3)) {
                if (text.Length == fvedlp.igfdbs(2)) {
                    bytes[0] = (byte)(b64Converter(text[0]) | b64Converter(text[1]) << fvedlp.igfdbs(26));
                } else if (text.Length == 1) {
                    bytes[0] = (byte)b64Converter(text[0]);
                }
                return bytes;
            }
            // The accumulator starts with the first two values, the second shifted above the
            // first; bits counts the valid bits in chunk, and next is the index of the next unread
            // character.
            int chunk = b64Converter(text[0]) | b64Converter(text[1]) << fvedlp.igfdbs(26);
            int bits = fvedlp.igfdbs(14);
            int next = fvedlp.igfdbs(2);
            // Each pass stores the low byte of chunk, shifts it out, then refills while chunk is
            // short and characters remain; once the text is used up, bytes come only from what is
            // left in chunk.
            for (int j = 0; j < bytes.Length; j++) {
                bytes[j] = (byte)chunk;
                chunk = chunk >> fvedlp.igfdbs(4);
                bits -= fvedlp.igfdbs(4);
                while (bits < fvedlp.igfdbs(4) && next < text.Length) {
                    chunk = chunk | b64Converter(text[next++]) << (bits & fvedlp.igfdbs(94));
                    bits += fvedlp.igfdbs(26);
                }
            }
            return bytes;
        }
        /// <summary>Check if the char is a valid encoded character</summary>
        /// <param name="c">char</param>
        /// <returns>bool</returns>
        public bool uovwsb(char c) {
            // Instance wrapper over the static isb64, with the same result.
            return isb64(c);
        }
        /// <summary>Convert an encoded character to its value</summary>
        /// <param name="c">encoded character</param>
        /// <returns>value</returns>
        private static int b64Converter(char c) {
            int value = c;
            if (value < fvedlp.igfdbs(139) && value > fvedlp.igfdbs(43)) {
                return value - fvedlp.igfdbs(115);
            }
            if (value < fvedlp.igfdbs(110) && value > fvedlp.igfdbs(104)) {
                return value - fvedlp.igfdbs(88);
            }
            if (value < fvedlp.igfdbs(51) && value > fvedlp.igfdbs(39)) {
                return value - fvedlp.igfdbs(144);
            }
            // Characters outside all three ranges throw, so a single bad character aborts the
            // whole uovwrz call.
            throw new System.ArgumentException(fvdvhf.lgbvvv(fvedlo.igfdbp(111617), fvedlp.igfdbs(545)));
        }
        /// <summary>Convert a value to its encoded character</summary>
        /// <param name="value">value</param>
        /// <returns>char</returns>
        private static char Base123Converter(byte value) {
            // The first test runs first, so a value that passes both tests gets the first offset.
            if (value < fvedlp.igfdbs(90)) {
                return (char)(value + fvedlp.igfdbs(115));
            }
            if (value < fvedlp.igfdbs(36)) {
                return (char)(value + fvedlp.igfdbs(88));
            }
            throw new System.ArgumentException(fvdvhf.lgbvvv(fvedlo.igfdbp(111558), fvedlp.igfdbs(1858)));
        }
        /// <summary>Check if the char is a valid encoded character</summary>
        /// <param name="c">char</param>
        /// <returns>bool</returns>
        private static bool isb64(char c) {
            // Uses the same strict bounds as b64Converter, so when ocomyg returns true, uovwrz
            // will not throw on any character.
            if (c < fvedlp.igfdbs(139) && c > fvedlp.igfdbs(43)) {
                return true;
            }
            if (c < fvedlp.igfdbs(110) && c > fvedlp.igfdbs(104)) {
                return true;
            }
            return c < fvedlp.igfdbs(51) && c > fvedlp.igfdbs(39);
        }
        public fvduxe() {
        }
    }
}
