/*
 * Builds text keys from bytes and reads them back, using the shared alphabet and mixers tables,
 * which every method here relies on. bnjgnm writes one alphabet symbol per data byte, then the
 * number XORed with a seed taken from those first symbols, then a fixed-width field per extra
 * byte, then five check symbols picked from the bytes usfpoi returns over the same buffer. bnjgnn,
 * bnjgno and bnjgnp first strip a fixed substring, then recover the number, recover the extra
 * bytes, or rebuild the buffer and compare symbols. bnjgnq splits text into separated groups, and
 * bnjgnr folds chosen fields of a mumafq into one salted byte array by XOR.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class mumain
    {
        /// <summary>
        /// Symbol set for every encoded character; its length is the modulus for symbol indexes,
        /// and its first character is the padding for fixed-width fields.
        /// </summary>
        private static readonly string alphabet;

        /// <summary>
        /// Table indexed by each data byte modulo its length; the chosen entry is shifted and
        /// masked into four parts that set the byte's symbol.
        /// </summary>
        private static readonly int[] mixers;

        /// <summary>
        /// The buffer mirrors the key as bytes: masked symbol codes for data and number, raw bytes
        /// for extra. Its hash yields the trailing check symbols, so bnjgnp must rebuild exactly
        /// this buffer.
        /// </summary>
        public static string bnjgnm(int number, byte[] data, byte[] extra)
        {
            StringBuilder builder = new StringBuilder();

            int mixerCount = mixers.Length;

            int alphabetLength = alphabet.Length;

            if (extra == null)
            {
                extra = new byte[mumfwq.eyypbk(0)];
            }

            // Sized for the data symbols, the fixed number field and the raw extra bytes, in that
            // order.
            byte[] buffer = new byte[data.Length + mumfwq.eyypbk(2) + extra.Length];

            // Declared outside the loop so that after it ends, index equals data.Length, the
            // offset where the number field starts.
            int index;

            for (index = mumfwq.eyypbk(0); index < data.Length; index += mumfwq.eyypbk(1))
            {
                int value = data[index];

                int mixer = mixers[value % mixerCount];

                // & binds tighter than ^, so each part is value ^ ((mixer >> shift) & mask), not
                // (value ^ mixer) masked.
                int part0 = value ^ mixer & mumfwq.eyypbk(28);

                int part1 = value ^ mixer >> mumfwq.eyypbk(8) & mumfwq.eyypbk(28);

                int part2 = value ^ mixer >> mumfwq.eyypbk(37) & mumfwq.eyypbk(28);

                int part3 = value ^ mixer >> mumfwq.eyypbk(82) & mumfwq.eyypbk(28);

                // The byte cast applies before the modulo, so the index is the low byte of the
                // combined parts reduced by the alphabet length.
                int symbolIndex = (byte)((part0 | part1) ^ (part2 | part3)) % alphabetLength;

                char symbol = alphabet[symbolIndex];

                buffer[index] = (byte)(symbol & mumfwq.eyypbk(28));

                builder.Append(symbol);
            }

            // ToInt32 reads four bytes from the start of the buffer, which at this point holds the
            // leading data symbols; bnjgnn rebuilds the same seed from the key's leading
            // characters, so the number can be recovered only when those characters are these
            // symbols.
            int seed = BitConverter.ToInt32(buffer, mumfwq.eyypbk(0)) & mumfwq.eyypbk(900);

            // PadLeft only lengthens, so a longer encoding keeps all its characters and the loop
            // below takes only the first fixed count of them.
            string numberText = mumajt.yakaet(number ^ seed, alphabet).PadLeft(mumfwq.eyypbk(2), alphabet[mumfwq.eyypbk(0)]);

            for (int position = mumfwq.eyypbk(0); position < mumfwq.eyypbk(2); position += mumfwq.eyypbk(1))
            {
                char symbol = numberText[position];

                buffer[index + position] = (byte)(symbol & mumfwq.eyypbk(28));

                builder.Append(symbol);
            }

            for (int position = mumfwq.eyypbk(0); position < extra.Length; position += mumfwq.eyypbk(1))
            {
                byte value = extra[position];

                // Each extra byte becomes a fixed-width field padded with the alphabet's first
                // character, which lets bnjgno cut the extra part into equal pieces, while the
                // buffer keeps the raw byte.
                string valueText = mumajt.yakaet(value, alphabet).PadLeft(mumfwq.eyypbk(6), alphabet[mumfwq.eyypbk(0)]);

                buffer[index + mumfwq.eyypbk(2) + position] = value;

                builder.Append(valueText);
            }

            // The five check symbols come from fixed positions in the returned array, each reduced
            // modulo the alphabet length; bnjgnp compares them against the key's last characters.
            byte[] hash = new mumakc(mumfwq.eyypbk(901)).usfpoi(buffer, mumfwq.eyypbk(0), buffer.Length);

            builder.Append(alphabet[hash[mumfwq.eyypbk(0)] % alphabetLength]);

            builder.Append(alphabet[hash[mumfwq.eyypbk(2)] % alphabetLength]);

            builder.Append(alphabet[hash[mumfwq.eyypbk(34)] % alphabetLength]);

            builder.Append(alphabet[hash[mumfwq.eyypbk(74)] % alphabetLength]);

            builder.Append(alphabet[hash[mumfwq.eyypbk(44)] % alphabetLength]);

            return builder.ToString();
        }

        /// <summary>
        /// Returns the number passed to bnjgnm, or -1 when the key is too short or the number field
        /// does not parse.
        /// </summary>
        public static int bnjgnn(string key)
        {
            key = key.Replace(mumats.wuqmqs(mumfwt.eyypbu("\u0000\u0015\u000f\u001b\u001b\u000e\n\u0017", 61488), mumfwq.eyypbk(902)), string.Empty);

            if (key.Length < mumfwq.eyypbk(83))
            {
                return -1;
            }

            byte[] prefix = new byte[mumfwq.eyypbk(2)];

            for (int index = mumfwq.eyypbk(0); index < mumfwq.eyypbk(2); index += mumfwq.eyypbk(1))
            {
                // Masks the leading key characters the same way bnjgnm masked its symbols, so the
                // seed matches the one used when the key was built.
                prefix[index] = (byte)(key[index] & mumfwq.eyypbk(28));
            }

            int seed = BitConverter.ToInt32(prefix, mumfwq.eyypbk(0)) & mumfwq.eyypbk(900);

            int value;

            // The number field is read at a fixed offset, while bnjgnm writes it at data.Length,
            // so the result matches only when data had that many bytes.
            if (!mumajt.yakaev(key.Substring(mumfwq.eyypbk(37), mumfwq.eyypbk(2)), alphabet, out value))
            {
                return -1;
            }

            return value ^ seed;
        }

        /// <summary>
        /// Returns the extra bytes, or an empty array when the remaining length is zero, negative,
        /// or not a whole number of fields.
        /// </summary>
        public static byte[] bnjgno(string key)
        {
            key = key.Replace(mumats.wuqmqs(mumfwt.eyypbu("\u000b\u0010\u000b\u001e\u001e\t\b\u001f", 59106), mumfwq.eyypbk(903)), string.Empty);

            // Subtracts the fixed length of the data symbols, number field and check symbols,
            // leaving only the extra fields.
            int length = key.Length - mumfwq.eyypbk(83);

            if (length <= mumfwq.eyypbk(0) || length % mumfwq.eyypbk(6) != 0)
            {
                return new byte[mumfwq.eyypbk(0)];
            }

            byte[] result = new byte[length / mumfwq.eyypbk(6)];

            string body = key.Substring(mumfwq.eyypbk(49), length);

            for (int index = mumfwq.eyypbk(0); index < body.Length; index += mumfwq.eyypbk(6))
            {
                int value;

                // A field that fails to parse leaves a zero byte at its slot, not an error.
                if (mumajt.yakaev(body.Substring(index, mumfwq.eyypbk(6)), alphabet, out value))
                {
                    result[index / mumfwq.eyypbk(6)] = (byte)value;
                }
            }

            return result;
        }

        /// <summary>
        /// Succeeds only if every data symbol and all five check symbols match a rebuild from the
        /// given data and extra. The number field is taken from the key as it stands and checked
        /// only through the hash.
        /// </summary>
        public static bool bnjgnp(string key, byte[] data, byte[] extra)
        {
            key = key.Replace(mumats.wuqmqs(mumfwt.eyypbu("\u001e\u0013\u001d\u0019\u0019\u0010\f\u0011", 61825), mumfwq.eyypbk(904)), string.Empty);

            if (key.Length < mumfwq.eyypbk(83))
            {
                return false;
            }

            if (extra == null)
            {
                extra = new byte[mumfwq.eyypbk(0)];
            }

            int mixerCount = mixers.Length;

            int alphabetLength = alphabet.Length;

            byte[] buffer = new byte[data.Length + mumfwq.eyypbk(2) + extra.Length];

            int index;

            for (index = mumfwq.eyypbk(0); index < data.Length; index += mumfwq.eyypbk(1))
            {
                int value = data[index];

                int mixer = mixers[value % mixerCount];

                int part0 = value ^ mixer & mumfwq.eyypbk(28);

                int part1 = value ^ mixer >> mumfwq.eyypbk(8) & mumfwq.eyypbk(28);

                int part2 = value ^ mixer >> mumfwq.eyypbk(37) & mumfwq.eyypbk(28);

                int part3 = value ^ mixer >> mumfwq.eyypbk(82) & mumfwq.eyypbk(28);

                int symbolIndex = (byte)((part0 | part1) ^ (part2 | part3)) % alphabetLength;

                char symbol = alphabet[symbolIndex];

                // Stops at the first data symbol that differs from the key character at the same
                // position.
                if (symbol != key[index])
                {
                    return false;
                }

                buffer[index] = (byte)(symbol & mumfwq.eyypbk(28));
            }

            for (int position = mumfwq.eyypbk(0); position < mumfwq.eyypbk(2); position += mumfwq.eyypbk(1))
            {
                // Copies the number field's characters straight from the key, masked as in bnjgnm.
                buffer[index + position] = (byte)(key[index + position] & mumfwq.eyypbk(28));
            }

            for (int position = mumfwq.eyypbk(0); position < extra.Length; position += mumfwq.eyypbk(1))
            {
                // Raw extra bytes come from the argument, not from the key, so the key must have
                // been built with the same extra.
                buffer[index + mumfwq.eyypbk(2) + position] = extra[position];
            }

            byte[] hash = new mumakc(mumfwq.eyypbk(901)).usfpoi(buffer, mumfwq.eyypbk(0), buffer.Length);

            int keyLength = key.Length;

            if (alphabet[hash[mumfwq.eyypbk(0)] % alphabetLength] != key[keyLength - mumfwq.eyypbk(29)])
            {
                return false;
            }

            if (alphabet[hash[mumfwq.eyypbk(2)] % alphabetLength] != key[keyLength - mumfwq.eyypbk(2)])
            {
                return false;
            }

            if (alphabet[hash[mumfwq.eyypbk(34)] % alphabetLength] != key[keyLength - mumfwq.eyypbk(7)])
            {
                return false;
            }

            if (alphabet[hash[mumfwq.eyypbk(74)] % alphabetLength] != key[keyLength - mumfwq.eyypbk(6)])
            {
                return false;
            }

            if (alphabet[hash[mumfwq.eyypbk(44)] % alphabetLength] != key[keyLength - mumfwq.eyypbk(1)])
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Splits text into chunks of groupLength joined by a fixed separator; null throws, a
        /// negative length throws, zero returns text unchanged and empty text returns an empty
        /// string.
        /// </summary>
        public static string bnjgnq(string text, int groupLength)
        {
            if (text == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("\u001e\u0003\u001f\u0004\u0004\u001d\t\u0015\n\u0002\u0003\u0014\u0001\b\u0007\u000b", 62999), mumfwq.eyypbk(905)));
            }

            if (groupLength < mumfwq.eyypbk(0))
            {
                throw new ArgumentOutOfRangeException(mumats.wuqmqs(mumfwt.eyypbu("\u0002\u0012\u000e\u001e\u0012\u0000\u0018", 58747), mumfwq.eyypbk(719)), mumats.wuqmqs(mumfwt.eyypbu("\u0000\u0015\u000f\u0011\u001b\u000e\u0015\n\u001b\u000e\u0014\rD\u001c\u0016\u0017\ry\r\n\u001e\b\t\u001d\u001e\n\u0015\u001b", 58091), mumfwq.eyypbk(906)));
            }

            if (groupLength == 0)
            {
                return text;
            }

            StringBuilder builder = new StringBuilder();

            int length = text.Length;

            for (int start = mumfwq.eyypbk(0); start < length; start += groupLength)
            {
                if (start != 0)
                {
                    builder.Append((char)mumfwq.eyypbk(97));
                }

                // Example: "ABCDEFG" with 3 takes "ABC", then "DEF", then at start 6, since 9 is
                // not below 7, the remaining "G"; separators go before the second and third
                // chunks.
                if (start + groupLength < length)
                {
                    builder.Append(text.Substring(start, groupLength));
                }
                else
                {
                    builder.Append(text.Substring(start, length - start));
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Each flag bit set in fields adds the matching mumafq value or values in a fixed order; a
        /// selected value that is empty throws InvalidOperationException.
        /// </summary>
        public static byte[] bnjgnr(mumafq license, mumaka fields, byte[] salt)
        {
            List<string> parts = new List<string>();

            if (((int)fields & mumfwq.eyypbk(1)) == mumfwq.eyypbk(1))
            {
                string value = license.mtsqjj;

                if (value.Length == 0)
                {
                    throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("\u0014\u001d\u000f\t\u0005\u0013\u001d E\u001a\u0001\u001f\u000b\u0014\u0011D\u0001\t\u0015\u001cD\u0000\u001d\u0015D\u001f\r\u0000\u0018\t\u001e", 62836), mumfwq.eyypbk(907)));
                }

                parts.Add(value);
            }

            if (((int)fields & mumfwq.eyypbk(6)) == mumfwq.eyypbk(6))
            {
                string[] values = license.mtsqjo;

                if (values.Length == 0)
                {
                    throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("\f\u0019\u000e\u001d\u0002j\u0001\r\u0000\u0018\tj\u0011\u000b\u0003j\u000f\u0006\u0019\u000fk\u001f\u0006\u0019j\u0000\u0003\u0012\u001f\u0000j\u0015\u001d\u0002\b\u0000", 63442), mumfwq.eyypbk(632)));
                }

                parts.AddRange(values);
            }

            if (((int)fields & mumfwq.eyypbk(2)) == mumfwq.eyypbk(2))
            {
                string[] values = license.mtsqjp;

                if (values.Length == 0)
                {
                    throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("\u0015\u000b\t\n\u0006k\u0019\u000b\u0011\u0001\tk\u0003\u0001\u001ek\u0000\u001f\u0014\u0006k\u0006\u0015\u0013\u0004k\u001f\u0006\u0012\u0014\u0002\u0007", 58074), mumfwq.eyypbk(908)));
                }

                parts.AddRange(values);
            }

            if (((int)fields & mumfwq.eyypbk(8)) == mumfwq.eyypbk(8))
            {
                string value = license.mtsqjq;

                if (value.Length == 0)
                {
                    throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("\u001f\u0006\u0014\u0006j\u0017\u0014\u0006\u001c\u001b\u001d\u0019\u0003\n\u0015\u0006j\u001f\u0006\u0011\u001f\u001b\u0017\u001d\u001b\u0003", 61554), mumfwq.eyypbk(909)));
                }

                parts.Add(value);
            }

            if (((int)fields & mumfwq.eyypbk(37)) == mumfwq.eyypbk(37))
            {
                string value = license.mtsqjr;

                if (value.Length == 0)
                {
                    throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("\u000b\u001c\u001d\n\u0018k\r\u0014\r\n\u001fj\u001c\u0003\u001b\u0015l\u001f\u0006\u0019\u000fj\u001d\u000b\u001b\u0019l\u0003\u000b\u001f\f\u0003\u0019\f\u0004\t\u000b", 58846), mumfwq.eyypbk(910)));
                }

                parts.Add(value);
            }

            if (((int)fields & mumfwq.eyypbk(38)) == mumfwq.eyypbk(38))
            {
                string value = license.mtsqjc;

                if (value.Length == 0)
                {
                    throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("\u0019\u000b\u000f\u0001\u000b\u0016\u0012l\u001d\u000b\u001c\u0012\u0001\u001c\u001a\u000e\tl\b\f\r\u0015\u000e\u0017\u001eg", 62553), mumfwq.eyypbk(911)));
                }

                parts.Add(value);
            }

            return HashParts(parts.ToArray(), salt);
        }

        /// <summary>
        /// Hashes salt followed by the UTF-8 bytes of each part and XORs the results into a
        /// fixed-length array. Because XOR is order-free, reordering parts gives the same bytes,
        /// and two equal parts cancel each other. With no parts, the new array is returned
        /// unchanged.
        /// </summary>
        private static byte[] HashParts(string[] parts, byte[] salt)
        {
            byte[] result = new byte[mumfwq.eyypbk(37)];

            if (salt == null)
            {
                salt = new byte[mumfwq.eyypbk(0)];
            }

            // One hasher instance is reused for every part.
            mumakc hasher = new mumakc(mumfwq.eyypbk(901));

            for (int index = mumfwq.eyypbk(0); index < parts.Length; index += mumfwq.eyypbk(1))
            {
                string part = parts[index];

                byte[] bytes = Encoding.UTF8.GetBytes(part);

                bytes = Concat(salt, bytes);

                byte[] hash = hasher.usfpoi(bytes, mumfwq.eyypbk(0), bytes.Length);

                result = XorInto(result, hash);
            }

            return result;
        }

        /// <summary>
        /// Changes target in place and returns it; other must be at least as long as target.
        /// </summary>
        private static byte[] XorInto(byte[] target, byte[] other)
        {
            for (int index = mumfwq.eyypbk(0); index < target.Length; index += mumfwq.eyypbk(1))
            {
                target[index] ^= other[index];
            }

            return target;
        }

        /// <summary>
        /// Returns a new array with first followed by second; neither input is changed.
        /// </summary>
        private static byte[] Concat(byte[] first, byte[] second)
        {
            byte[] result = new byte[first.Length + second.Length];

            first.CopyTo(result, mumfwq.eyypbk(0));

            second.CopyTo(result, first.Length);

            return result;
        }
    }
}
