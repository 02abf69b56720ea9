/*
 * Builds, checks and reads back text keys, and derives a fixed-size secret from license fields.
 * EncodeKey writes one character per prefix byte, then a fixed-width field holding value XORed
 * with a mask taken from those characters, then one fixed-width chunk per payload byte, then five
 * check characters chosen from a cuqwvx digest over all of that. VerifyKey rebuilds the same
 * digest input from a candidate key plus a caller-supplied prefix and payload, and compares
 * characters. DecodeKeyValue and DecodeKeyPayload read the fields back by position. Each of the
 * three readers first removes every occurrence of a string from cuqxfn.chvyre before it measures
 * or indexes the key.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds no instance state, so the two static tables below are the only data shared between
    /// encoding and checking, and both sides must use them identically.
    /// </summary>
    internal static class LicenseKeyCodec
    {
        /// <summary>
        /// Every key character is taken from this alphabet, and its length is the modulus for every
        /// character choice, so changing it invalidates all existing keys.
        /// </summary>
        private static readonly string KeyAlphabet = curcin.empldf("", 60466);
        /// <summary>
        /// Indexed by a prefix byte modulo its length to supply the factor that is mixed into each
        /// prefix character, in both EncodeKey and VerifyKey.
        /// </summary>
        private static readonly int[] CharTable = { curcik.emplcv(81920), curcik.emplcv(12288), curcik.emplcv(131), curcik.emplcv(133), curcik.emplcv(1053184), curcik.emplcv(18432), curcik.emplcv(19003), curcik.emplcv(65552), curcik.emplcv(1835264), curcik.emplcv(198664), curcik.emplcv(262208), curcik.emplcv(48), curcik.emplcv(15137) };

        /// <summary>
        /// Output order is fixed: prefix characters, then the value field, then payload chunks,
        /// then five check characters. VerifyKey and both decoders find each field by its offset,
        /// so any change to this layout has to be made in all four methods.
        /// </summary>
        public static string EncodeKey(int value, byte[] prefix, byte[] payload)
        {
            StringBuilder key = new StringBuilder();
            int tableLength = CharTable.Length;
            int alphabetLength = KeyAlphabet.Length;
            if (payload == null)
            {
                payload = new byte[curcik.emplcv(0)];
            }
            // Digest input is laid out as prefix-derived bytes, then value-character bytes, then
            // raw payload bytes, in the same order VerifyKey rebuilds it.
            byte[] data = new byte[prefix.Length + curcik.emplcv(14) + payload.Length];
            int index;
            for (index = curcik.emplcv(0); index < prefix.Length; index += curcik.emplcv(1))
            {
                int current = prefix[index];
                int factor = CharTable[current % tableLength];
                // Because & binds tighter than ^, each part is current XOR (a shifted slice of
                // factor masked), not (current XOR factor) masked.
                int part0 = current ^ factor & curcik.emplcv(26);
                int part1 = current ^ factor >> curcik.emplcv(5) & curcik.emplcv(26);
                int part2 = current ^ factor >> curcik.emplcv(35) & curcik.emplcv(26);
                int part3 = current ^ factor >> curcik.emplcv(87) & curcik.emplcv(26);
                // The byte cast applies before the modulus, so the mixed value is truncated to
                // 0–255 and then reduced to a valid alphabet index.
                int charIndex = (byte)((part0 | part1) ^ (part2 | part3)) % alphabetLength;
                char keyChar = KeyAlphabet[charIndex];
                // Masked character codes are stored, not the raw prefix bytes, which lets
                // DecodeKeyValue rebuild the mask from the key text alone.
                data[index] = (byte)(keyChar & curcik.emplcv(26));
                key.Append(keyChar);
            }
            // BitConverter.ToInt32 reads the first four bytes of data, so the mask depends only on
            // the leading key characters, and data must be at least four bytes long.
            int mask = BitConverter.ToInt32(data, curcik.emplcv(0)) & curcik.emplcv(915);
            // XORing with the mask here is undone by the same XOR in DecodeKeyValue; for example,
            // with value 5 and mask 3, 6 is encoded and 6 ^ 3 gives back 5. Short text is
            // left-padded with the alphabet's first character up to the field width.
            string valueText = cuqwvo.qiejih(value ^ mask, KeyAlphabet).PadLeft(curcik.emplcv(14), KeyAlphabet[curcik.emplcv(0)]);
            for (int position = curcik.emplcv(0); position < curcik.emplcv(14); position += curcik.emplcv(1))
            {
                char valueChar = valueText[position];
                key.Append(valueChar);
                data[index + position] = (byte)(valueChar & curcik.emplcv(26));
            }
            for (int position = curcik.emplcv(0); position < payload.Length; position += curcik.emplcv(1))
            {
                byte payloadByte = payload[position];
                // Each payload byte gets its own left-padded chunk, so DecodeKeyPayload can split
                // the tail into equal pieces.
                string payloadText = cuqwvo.qiejih(payloadByte, KeyAlphabet).PadLeft(curcik.emplcv(3), KeyAlphabet[curcik.emplcv(0)]);
                key.Append(payloadText);
                // The raw payload byte goes into the digest input, not its text form, so VerifyKey
                // needs the original payload bytes.
                data[index + curcik.emplcv(14) + position] = payloadByte;
            }
            byte[] hash = new cuqwvx(curcik.emplcv(916)).ubcdxm(data, curcik.emplcv(0), data.Length);
            // Five fixed digest positions each pick one check character; VerifyKey reads the same
            // five positions.
            key.Append(KeyAlphabet[hash[curcik.emplcv(0)] % alphabetLength]);
            key.Append(KeyAlphabet[hash[curcik.emplcv(14)] % alphabetLength]);
            key.Append(KeyAlphabet[hash[curcik.emplcv(32)] % alphabetLength]);
            key.Append(KeyAlphabet[hash[curcik.emplcv(78)] % alphabetLength]);
            key.Append(KeyAlphabet[hash[curcik.emplcv(80)] % alphabetLength]);
            return key.ToString();
        }

        /// <summary>
        /// Returns -1 when the key is shorter than the fixed minimum or when the value field does
        /// not parse.
        /// </summary>
        public static int DecodeKeyValue(string key)
        {
            key = key.Replace(cuqxfn.chvyre(curcin.empldf("", 58457), curcik.emplcv(917)), string.Empty);
            if (key.Length < curcik.emplcv(88))
            {
                return -1;
            }
            byte[] prefixBytes = new byte[curcik.emplcv(14)];
            // Rebuilds the masked character bytes exactly as EncodeKey stored them, so that the
            // mask below matches the one used at encoding.
            for (int index = curcik.emplcv(0); index < curcik.emplcv(14); index += curcik.emplcv(1))
            {
                char keyChar = key[index];
                prefixBytes[index] = (byte)(keyChar & curcik.emplcv(26));
            }
            int mask = BitConverter.ToInt32(prefixBytes, curcik.emplcv(0)) & curcik.emplcv(915);
            int encodedValue;
            // The value field is read at a fixed offset and width; cuqwvo.qiejij reports through
            // its bool result whether the text parsed.
            if (!cuqwvo.qiejij(key.Substring(curcik.emplcv(35), curcik.emplcv(14)), KeyAlphabet, out encodedValue))
            {
                return -1;
            }
            return encodedValue ^ mask;
        }

        public static byte[] DecodeKeyPayload(string key)
        {
            key = key.Replace(cuqxfn.chvyre(curcin.empldf("", 61996), curcik.emplcv(918)), string.Empty);
            // What remains after the fixed overhead is the payload text, which must be a positive
            // whole number of chunks.
            int payloadLength = key.Length - curcik.emplcv(88);
            if (payloadLength <= curcik.emplcv(0))
            {
                return new byte[curcik.emplcv(0)];
            }
            // A remainder that does not split evenly gives an empty array rather than a partial
            // payload.
            if (payloadLength % curcik.emplcv(3) != 0)
            {
                return new byte[curcik.emplcv(0)];
            }
            byte[] payload = new byte[payloadLength / curcik.emplcv(3)];
            string payloadText = key.Substring(curcik.emplcv(55), payloadLength);
            for (int index = curcik.emplcv(0); index < payloadText.Length; index += curcik.emplcv(3))
            {
                int byteValue;
                // A chunk that fails to parse leaves 0 in its slot, so the array length always
                // matches the chunk count.
                if (cuqwvo.qiejij(payloadText.Substring(index, curcik.emplcv(3)), KeyAlphabet, out byteValue))
                {
                    payload[index / curcik.emplcv(3)] = (byte)byteValue;
                }
            }
            return payload;
        }

        /// <summary>
        /// Prefix and payload come from the caller, not from the key, so a key checks out only
        /// against the inputs it was made with. Every mismatch returns at once with the same result
        /// as a too-short key.
        /// </summary>
        public static bool VerifyKey(string key, byte[] prefix, byte[] payload)
        {
            key = key.Replace(cuqxfn.chvyre(curcin.empldf("", 63731), curcik.emplcv(919)), string.Empty);
            if (key.Length < curcik.emplcv(88))
            {
                return curcik.emplcv(0) != 0;
            }
            if (payload == null)
            {
                payload = new byte[curcik.emplcv(0)];
            }
            int tableLength = CharTable.Length;
            int alphabetLength = KeyAlphabet.Length;
            byte[] data = new byte[prefix.Length + curcik.emplcv(14) + payload.Length];
            int index;
            for (index = curcik.emplcv(0); index < prefix.Length; index += curcik.emplcv(1))
            {
                int current = prefix[index];
                int factor = CharTable[current % tableLength];
                int part0 = current ^ factor & curcik.emplcv(26);
                int part1 = current ^ factor >> curcik.emplcv(5) & curcik.emplcv(26);
                int part2 = current ^ factor >> curcik.emplcv(35) & curcik.emplcv(26);
                int part3 = current ^ factor >> curcik.emplcv(87) & curcik.emplcv(26);
                int charIndex = (byte)((part0 | part1) ^ (part2 | part3)) % alphabetLength;
                char expected = KeyAlphabet[charIndex];
                // Each prefix character is recomputed and compared in place, so a wrong prefix
                // fails before any digest is computed.
                if (expected != key[index])
                {
                    return curcik.emplcv(0) != 0;
                }
                data[index] = (byte)(expected & curcik.emplcv(26));
            }
            for (int position = curcik.emplcv(0); position < curcik.emplcv(14); position += curcik.emplcv(1))
            {
                // Value characters are copied from the key itself and masked the same way
                // EncodeKey masks them, so they are covered by the digest rather than recomputed.
                data[index + position] = (byte)(key[index + position] & curcik.emplcv(26));
            }
            for (int position = curcik.emplcv(0); position < payload.Length; position += curcik.emplcv(1))
            {
                data[index + curcik.emplcv(14) + position] = payload[position];
            }
            byte[] hash = new cuqwvx(curcik.emplcv(916)).ubcdxm(data, curcik.emplcv(0), data.Length);
            // Check characters are located by offsets from the end, which keeps their positions
            // independent of payload length.
            int length = key.Length;
            if (KeyAlphabet[hash[curcik.emplcv(0)] % alphabetLength] != key[length - curcik.emplcv(27)])
            {
                return curcik.emplcv(0) != 0;
            }
            if (KeyAlphabet[hash[curcik.emplcv(14)] % alphabetLength] != key[length - curcik.emplcv(14)])
            {
                return curcik.emplcv(0) != 0;
            }
            if (KeyAlphabet[hash[curcik.emplcv(32)] % alphabetLength] != key[length - curcik.emplcv(4)])
            {
                return curcik.emplcv(0) != 0;
            }
            if (KeyAlphabet[hash[curcik.emplcv(78)] % alphabetLength] != key[length - curcik.emplcv(3)])
            {
                return curcik.emplcv(0) != 0;
            }
            if (KeyAlphabet[hash[curcik.emplcv(80)] % alphabetLength] != key[length - curcik.emplcv(1)])
            {
                return curcik.emplcv(0) != 0;
            }
            return curcik.emplcv(1) != 0;
        }

        /// <summary>
        /// Splits text into groups of groupLength characters joined by a single separator
        /// character; for example, "ABCDEFG" with groupLength 3 becomes "ABC", separator, "DEF",
        /// separator, "G". A groupLength of zero returns the text unchanged.
        /// </summary>
        public static string InsertSeparators(string text, int groupLength)
        {
            if (text == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 62343), curcik.emplcv(920)));
            }
            if (groupLength < curcik.emplcv(0))
            {
                throw new ArgumentOutOfRangeException(cuqxfn.chvyre(curcin.empldf("", 63190), curcik.emplcv(734)), cuqxfn.chvyre(curcin.empldf("", 59059), curcik.emplcv(921)));
            }
            if (groupLength == 0)
            {
                return text;
            }
            StringBuilder result = new StringBuilder();
            int length = text.Length;
            for (int start = curcik.emplcv(0); start < length; start += groupLength)
            {
                if (start != 0)
                {
                    result.Append((char)curcik.emplcv(102));
                }
                // When the remaining text is exactly one group long, the else branch runs and
                // appends the same substring.
                if (start + groupLength < length)
                {
                    result.Append(text.Substring(start, groupLength));
                }
                else
                {
                    result.Append(text.Substring(start, length - start));
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Each bit flag set in parts adds one license field, or all elements of an array field, in
        /// this fixed order. A selected field that is empty throws InvalidOperationException, and a
        /// null one fails on its Length access.
        /// </summary>
        public static byte[] BuildSecret(cuqwrl license, cuqwvv parts, byte[] salt)
        {
            List<string> values = new List<string>();
            if (((int)parts & curcik.emplcv(1)) == curcik.emplcv(1))
            {
                string first = license.tnlwsm;
                if (first.Length == 0)
                {
                    throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 63068), curcik.emplcv(922)));
                }
                values.Add(first);
            }
            if (((int)parts & curcik.emplcv(3)) == curcik.emplcv(3))
            {
                string[] second = license.tnlwsr;
                if (second.Length == 0)
                {
                    throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 62548), curcik.emplcv(646)));
                }
                values.AddRange(second);
            }
            if (((int)parts & curcik.emplcv(14)) == curcik.emplcv(14))
            {
                string[] third = license.tnlwss;
                if (third.Length == 0)
                {
                    throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 59489), curcik.emplcv(923)));
                }
                values.AddRange(third);
            }
            if (((int)parts & curcik.emplcv(5)) == curcik.emplcv(5))
            {
                string fourth = license.tnlwst;
                if (fourth.Length == 0)
                {
                    throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 63714), curcik.emplcv(924)));
                }
                values.Add(fourth);
            }
            if (((int)parts & curcik.emplcv(35)) == curcik.emplcv(35))
            {
                string fifth = license.tnlwsu;
                if (fifth.Length == 0)
                {
                    throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 60714), curcik.emplcv(925)));
                }
                values.Add(fifth);
            }
            if (((int)parts & curcik.emplcv(36)) == curcik.emplcv(36))
            {
                string sixth = license.tnlwsf;
                if (sixth.Length == 0)
                {
                    throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 62363), curcik.emplcv(926)));
                }
                values.Add(sixth);
            }
            return DeriveSecret(values.ToArray(), salt);
        }

        /// <summary>
        /// Each value is hashed with the salt prepended, and the digests are XORed into one buffer.
        /// Since XOR is order-independent, reordering values leaves the result unchanged, and two
        /// equal values cancel each other out.
        /// </summary>
        private static byte[] DeriveSecret(string[] values, byte[] salt)
        {
            byte[] secret = new byte[curcik.emplcv(35)];
            if (salt == null)
            {
                salt = new byte[curcik.emplcv(0)];
            }
            cuqwvx hasher = new cuqwvx(curcik.emplcv(916));
            for (int index = curcik.emplcv(0); index < values.Length; index += curcik.emplcv(1))
            {
                string value = values[index];
                byte[] input = Encoding.UTF8.GetBytes(value);
                input = Concat(salt, input);
                byte[] hash = hasher.ubcdxm(input, curcik.emplcv(0), input.Length);
                // Modifies the secret buffer itself; other must be at least as long as the fixed
                // secret size, or indexing throws.
                secret = XorInPlace(secret, hash);
            }
            return secret;
        }

        private static byte[] XorInPlace(byte[] target, byte[] other)
        {
            for (int i = curcik.emplcv(0); i < target.Length; i++)
            {
                target[i] ^= other[i];
            }
            return target;
        }

        /// <summary>
        /// Places first before second, which is why the salt acts as a prefix in DeriveSecret.
        /// </summary>
        private static byte[] Concat(byte[] first, byte[] second)
        {
            byte[] result = new byte[first.Length + second.Length];
            first.CopyTo(result, curcik.emplcv(0));
            second.CopyTo(result, first.Length);
            return result;
        }
    }
}
