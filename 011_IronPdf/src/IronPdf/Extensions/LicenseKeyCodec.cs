/*
 * Builds and checks text keys made only of Alphabet characters. EncodeKey turns each data byte
 * into one symbol, appends a block for id XORed with a checksum, appends each extra byte as
 * left-padded text, and ends with five symbols taken from grsvdu's output over a byte buffer that
 * mirrors those fields. VerifyKey rebuilds the same buffer from a key plus the caller's data and
 * extra and compares symbols, while DecodeId and DecodeExtra read fields back by position.
 * ComputeFingerprint gathers strings from a dquprs by flag bits and XOR-combines their salted
 * digests. Alphabet and MixTable are shared by encoding and verifying, so both must see identical
 * tables for keys to match.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class LicenseKeyCodec
    {
        /// <summary>
        /// Its length is the modulus for every symbol position, so each computed index lands inside
        /// the alphabet.
        /// </summary>
        private static readonly string Alphabet;
        /// <summary>
        /// Indexed by byte value modulo its length, so any byte maps to an entry; the table must be
        /// non-empty.
        /// </summary>
        private static readonly int[] MixTable;

        /// <summary>
        /// data must be non-null, while a null extra is treated as empty; output order is data
        /// symbols, id block, extra text, then five tail symbols.
        /// </summary>
        public static string EncodeKey(int id, byte[] data, byte[] extra)
        {
            StringBuilder result = new StringBuilder();
            int tableLength = MixTable.Length;
            int alphabetLength = Alphabet.Length;
            if (extra == null)
                extra = new byte[dquyjj.rdaihh(0)];
            // The buffer, not the returned string, is what grsvdu digests: masked data symbols,
            // then the id block's masked characters, then raw extra bytes.
            byte[] buffer = new byte[data.Length + dquyjj.rdaihh(13) + extra.Length];

            int index;
            for (index = dquyjj.rdaihh(0); index < data.Length; index += dquyjj.rdaihh(1))
            {
                int value = data[index];
                int mix = MixTable[value % tableLength];
                // C# precedence makes this value ^ (mix & mask), and in the following lines shifts
                // bind before the mask, so each part XORs value with one masked slice of mix.
                int part0 = value ^ mix & dquyjj.rdaihh(25);
                int part1 = value ^ mix >> dquyjj.rdaihh(4) & dquyjj.rdaihh(25);
                int part2 = value ^ mix >> dquyjj.rdaihh(35) & dquyjj.rdaihh(25);
                int part3 = value ^ mix >> dquyjj.rdaihh(87) & dquyjj.rdaihh(25);
                // The byte cast keeps the mixed value between 0 and 255 before it is reduced into
                // the alphabet's range.
                int position = (byte)((part0 | part1) ^ (part2 | part3)) % alphabetLength;
                char symbol = Alphabet[position];
                result.Append(symbol);
                // Storing the masked symbol lets VerifyKey rebuild these bytes from recomputed
                // symbols, and lets DecodeId rebuild the checksum from the key's leading
                // characters.
                buffer[index] = (byte)(symbol & dquyjj.rdaihh(25));
            }

            // ToInt32 reads four buffer bytes starting at index rdaihh(0) and throws if the buffer
            // is too short. The masked result hides id: with id 5 and checksum 3 the stored value
            // is 6, and DecodeId recovers 6 ^ 3 = 5.
            int checksum = BitConverter.ToInt32(buffer, dquyjj.rdaihh(0)) & dquyjj.rdaihh(1798);
            // Left padding with the alphabet's character at index rdaihh(0) keeps short encodings
            // at the width that DecodeId reads back with Substring.
            string idText = dqupuz.wrhkok(id ^ checksum, Alphabet).PadLeft(dquyjj.rdaihh(13), Alphabet[dquyjj.rdaihh(0)]);
            // Only the first rdaihh(13) characters of idText are copied, which matches the width
            // DecodeId slices out.
            for (int offset = dquyjj.rdaihh(0); offset < dquyjj.rdaihh(13); offset += dquyjj.rdaihh(1))
            {
                char symbol = idText[offset];
                buffer[index + offset] = (byte)(symbol & dquyjj.rdaihh(25));
                result.Append(symbol);
            }

            for (int offset = dquyjj.rdaihh(0); offset < extra.Length; offset += dquyjj.rdaihh(1))
            {
                byte value = extra[offset];
                string text = dqupuz.wrhkok(value, Alphabet).PadLeft(dquyjj.rdaihh(2), Alphabet[dquyjj.rdaihh(0)]);
                // The key gets the text form of the byte, but the buffer gets the raw byte, and
                // VerifyKey fills the buffer the same way from its own extra argument.
                buffer[index + dquyjj.rdaihh(13) + offset] = value;
                result.Append(text);
            }

            // Five selected digest bytes become the last five key characters, which VerifyKey
            // compares against the key's end.
            byte[] hash = new dqupvc(dquyjj.rdaihh(1799)).grsvdu(buffer, dquyjj.rdaihh(0), buffer.Length);
            result.Append(Alphabet[hash[dquyjj.rdaihh(0)] % alphabetLength]);
            result.Append(Alphabet[hash[dquyjj.rdaihh(13)] % alphabetLength]);
            result.Append(Alphabet[hash[dquyjj.rdaihh(31)] % alphabetLength]);
            result.Append(Alphabet[hash[dquyjj.rdaihh(78)] % alphabetLength]);
            result.Append(Alphabet[hash[dquyjj.rdaihh(80)] % alphabetLength]);
            return result.ToString();
        }

        /// <summary>
        /// Returns -1 when the key is too short or when its id block fails to parse with wrhkom;
        /// otherwise it undoes the XOR from EncodeKey.
        /// </summary>
        public static int DecodeId(string key)
        {
            // Every occurrence of the string from aijqhi is removed before any position is read,
            // so positions refer to the stripped key.
            key = key.Replace(dquqez.aijqhi(dquyji.rdaihe(119361), dquyjj.rdaihh(1800)), string.Empty);
            if (key.Length < dquyjj.rdaihh(88))
                return -1;

            byte[] head = new byte[dquyjj.rdaihh(13)];
            for (int index = dquyjj.rdaihh(0); index < dquyjj.rdaihh(13); index += dquyjj.rdaihh(1))
                head[index] = (byte)(key[index] & dquyjj.rdaihh(25));

            // This must match the checksum in EncodeKey, which here is rebuilt from the key's own
            // leading characters.
            int checksum = BitConverter.ToInt32(head, dquyjj.rdaihh(0)) & dquyjj.rdaihh(1798);
            int encodedId;
            if (!dqupuz.wrhkom(key.Substring(dquyjj.rdaihh(35), dquyjj.rdaihh(13)), Alphabet, out encodedId))
                return -1;
            return encodedId ^ checksum;
        }

        /// <summary>
        /// Returns an empty array when the remaining payload is empty or not a whole number of
        /// rdaihh(2)-character groups; a group that fails to parse leaves its byte at zero.
        /// </summary>
        public static byte[] DecodeExtra(string key)
        {
            key = key.Replace(dquqez.aijqhi(dquyji.rdaihe(119365), dquyjj.rdaihh(1801)), string.Empty);
            int length = key.Length - dquyjj.rdaihh(88);
            if (length <= dquyjj.rdaihh(0) || length % dquyjj.rdaihh(2) != 0)
                return new byte[dquyjj.rdaihh(0)];

            byte[] result = new byte[length / dquyjj.rdaihh(2)];
            string digits = key.Substring(dquyjj.rdaihh(55), length);
            for (int index = dquyjj.rdaihh(0); index < digits.Length; index += dquyjj.rdaihh(2))
            {
                int value;
                if (dqupuz.wrhkom(digits.Substring(index, dquyjj.rdaihh(2)), Alphabet, out value))
                    result[index / dquyjj.rdaihh(2)] = (byte)value;
            }
            return result;
        }

        /// <summary>
        /// Stops at the first mismatch. The id block is copied from the key rather than recomputed,
        /// so any id passes here as long as the data symbols and tail symbols agree.
        /// </summary>
        public static bool VerifyKey(string key, byte[] data, byte[] extra)
        {
            key = key.Replace(dquqez.aijqhi(dquyji.rdaihe(119417), dquyjj.rdaihh(1802)), string.Empty);
            if (key.Length < dquyjj.rdaihh(88))
                return false;
            if (extra == null)
                extra = new byte[dquyjj.rdaihh(0)];

            int tableLength = MixTable.Length;
            int alphabetLength = Alphabet.Length;
            byte[] buffer = new byte[data.Length + dquyjj.rdaihh(13) + extra.Length];

            int index;
            for (index = dquyjj.rdaihh(0); index < data.Length; index += dquyjj.rdaihh(1))
            {
                int value = data[index];
                int mix = MixTable[value % tableLength];
                int part0 = value ^ mix & dquyjj.rdaihh(25);
                int part1 = value ^ mix >> dquyjj.rdaihh(4) & dquyjj.rdaihh(25);
                int part2 = value ^ mix >> dquyjj.rdaihh(35) & dquyjj.rdaihh(25);
                int part3 = value ^ mix >> dquyjj.rdaihh(87) & dquyjj.rdaihh(25);
                int position = (byte)((part0 | part1) ^ (part2 | part3)) % alphabetLength;
                char symbol = Alphabet[position];
                if (symbol != key[index])
                    return false;
                buffer[index] = (byte)(symbol & dquyjj.rdaihh(25));
            }

            for (int offset = dquyjj.rdaihh(0); offset < dquyjj.rdaihh(13); offset += dquyjj.rdaihh(1))
                buffer[index + offset] = (byte)(key[index + offset] & dquyjj.rdaihh(25));

            for (int offset = dquyjj.rdaihh(0); offset < extra.Length; offset += dquyjj.rdaihh(1))
                buffer[index + dquyjj.rdaihh(13) + offset] = extra[offset];

            byte[] hash = new dqupvc(dquyjj.rdaihh(1799)).grsvdu(buffer, dquyjj.rdaihh(0), buffer.Length);
            int keyLength = key.Length;
            // Tail symbols are counted back from the end of the key, which tolerates extra text
            // between the id block and the tail.
            if (Alphabet[hash[dquyjj.rdaihh(0)] % alphabetLength] != key[keyLength - dquyjj.rdaihh(26)])
                return false;
            if (Alphabet[hash[dquyjj.rdaihh(13)] % alphabetLength] != key[keyLength - dquyjj.rdaihh(13)])
                return false;
            if (Alphabet[hash[dquyjj.rdaihh(31)] % alphabetLength] != key[keyLength - dquyjj.rdaihh(3)])
                return false;
            if (Alphabet[hash[dquyjj.rdaihh(78)] % alphabetLength] != key[keyLength - dquyjj.rdaihh(2)])
                return false;
            if (Alphabet[hash[dquyjj.rdaihh(80)] % alphabetLength] != key[keyLength - dquyjj.rdaihh(1)])
                return false;
            return true;
        }

        /// <summary>
        /// With groupSize 4, "ABCDEFGHIJ" becomes "ABCD", separator, "EFGH", separator, "IJ", where
        /// the separator is the character (char)rdaihh(102). A groupSize of zero returns text
        /// unchanged, and a negative one throws.
        /// </summary>
        public static string GroupCharacters(string text, int groupSize)
        {
            if (text == null)
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(119421), dquyjj.rdaihh(1803)));
            if (groupSize < dquyjj.rdaihh(0))
                throw new ArgumentOutOfRangeException(dquqez.aijqhi(dquyji.rdaihe(119403), dquyjj.rdaihh(1804)), dquqez.aijqhi(dquyji.rdaihe(119447), dquyjj.rdaihh(1086)));
            if (groupSize == 0)
                return text;

            StringBuilder result = new StringBuilder();
            int length = text.Length;
            for (int position = dquyjj.rdaihh(0); position < length; position += groupSize)
            {
                if (position != 0)
                    result.Append((char)dquyjj.rdaihh(102));
                // The last group takes only what remains, so Substring never reads past the end.
                if (position + groupSize < length)
                    result.Append(text.Substring(position, groupSize));
                else
                    result.Append(text.Substring(position, length - position));
            }
            return result.ToString();
        }

        /// <summary>
        /// Each flag in parts, tested by masking its bit, adds the matching source values in a
        /// fixed order. An enabled value that is empty throws InvalidOperationException rather than
        /// being skipped.
        /// </summary>
        public static byte[] ComputeFingerprint(dquprs source, dqupqs parts, byte[] salt)
        {
            List<string> values = new List<string>();

            if (((int)parts & dquyjj.rdaihh(1)) == dquyjj.rdaihh(1))
            {
                string value = source.ahlsly;
                if (value.Length == 0)
                    throw new InvalidOperationException(dquqez.aijqhi(dquyji.rdaihe(119544), dquyjj.rdaihh(1805)));
                values.Add(value);
            }

            if (((int)parts & dquyjj.rdaihh(2)) == dquyjj.rdaihh(2))
            {
                string[] items = source.ahlsmd;
                if (items.Length == 0)
                    throw new InvalidOperationException(dquqez.aijqhi(dquyji.rdaihe(119591), dquyjj.rdaihh(1806)));
                values.AddRange(items);
            }

            if (((int)parts & dquyjj.rdaihh(13)) == dquyjj.rdaihh(13))
            {
                string[] items = source.ahlsme;
                if (items.Length == 0)
                    throw new InvalidOperationException(dquqez.aijqhi(dquyji.rdaihe(119805), dquyjj.rdaihh(1807)));
                values.AddRange(items);
            }

            if (((int)parts & dquyjj.rdaihh(4)) == dquyjj.rdaihh(4))
            {
                string value = source.ahlsmf;
                if (value.Length == 0)
                    throw new InvalidOperationException(dquqez.aijqhi(dquyji.rdaihe(121920), dquyjj.rdaihh(1808)));
                values.Add(value);
            }

            if (((int)parts & dquyjj.rdaihh(35)) == dquyjj.rdaihh(35))
            {
                string value = source.ahlsmg;
                if (value.Length == 0)
                    throw new InvalidOperationException(dquqez.aijqhi(dquyji.rdaihe(122057), dquyjj.rdaihh(1809)));
                values.Add(value);
            }

            if (((int)parts & dquyjj.rdaihh(36)) == dquyjj.rdaihh(36))
            {
                string value = source.ahlslr;
                if (value.Length == 0)
                    throw new InvalidOperationException(dquqez.aijqhi(dquyji.rdaihe(122157), dquyjj.rdaihh(1810)));
                values.Add(value);
            }

            return HashParts(values.ToArray(), salt);
        }

        /// <summary>
        /// XOR makes the result independent of the order of parts, and a string appearing twice
        /// cancels itself (x ^ x = 0). With no parts the zero-filled array is returned, and a null
        /// salt counts as empty.
        /// </summary>
        private static byte[] HashParts(string[] parts, byte[] salt)
        {
            byte[] result = new byte[dquyjj.rdaihh(35)];
            if (salt == null)
                salt = new byte[dquyjj.rdaihh(0)];

            dqupvc hasher = new dqupvc(dquyjj.rdaihh(1799));
            for (int index = dquyjj.rdaihh(0); index < parts.Length; index += dquyjj.rdaihh(1))
            {
                string part = parts[index];
                byte[] bytes = Encoding.UTF8.GetBytes(part);
                // The salt is prefixed to each part separately, so every part's digest depends on
                // the same salt.
                bytes = Concat(salt, bytes);
                byte[] hash = hasher.grsvdu(bytes, dquyjj.rdaihh(0), bytes.Length);
                result = XorInto(result, hash);
            }
            return result;
        }

        /// <summary>
        /// Changes target in place and returns it; source must be at least as long as target.
        /// </summary>
        private static byte[] XorInto(byte[] target, byte[] source)
        {
            for (int index = dquyjj.rdaihh(0); index < target.Length; index += dquyjj.rdaihh(1))
                target[index] ^= source[index];
            return target;
        }

        /// <summary>
        /// Keeps first's bytes first, so salt precedes the text bytes in HashParts.
        /// </summary>
        private static byte[] Concat(byte[] first, byte[] second)
        {
            byte[] result = new byte[first.Length + second.Length];
            first.CopyTo(result, dquyjj.rdaihh(0));
            second.CopyTo(result, first.Length);
            return result;
        }
    }
}
