/*
 * Builds and checks short text codes made from a 16-byte key, a number and optional salt bytes.
 * BuildKey picks values from a header object using flag bits, and DeriveKey folds their digests
 * into the key. Encode turns that key into one symbol per byte, then adds four symbols for the
 * masked number, two symbols per salt byte and five check symbols taken from a digest. Verify
 * rebuilds the same byte buffer from the key, the code and the salt, and compares the check
 * symbols. DecodeValue and DecodeSalt read the number and salt back by fixed position, which
 * assumes a 16-byte key.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    static class LicenseCode
    {
        /// <summary>
        /// Symbol set for every code position; its length is the modulus applied to each derived
        /// position and digest byte.
        /// </summary>
        private static readonly string Alphabet;
        /// <summary>
        /// Table indexed by key byte modulo its length; each entry supplies four 8-bit slices that
        /// are mixed with the key byte.
        /// </summary>
        private static readonly int[] Weights;

        ///<summary>
        ///Encodes a key, a number and an optional salt into a short code that ends with a five character checksum
        ///</summary>
        public static string Encode(int value, byte[] key, byte[] salt)
        {
            StringBuilder builder = new StringBuilder();
            int weightCount = Weights.Length;
            int alphabetLength = Alphabet.Length;
            int mask = xmuzqi.dmgoao(26);

            if (salt == null)
            {
                salt = new byte[0];
            }

            // Buffer layout: one masked symbol per key byte, then the four value symbols, then the
            // raw salt bytes; Verify must build exactly this layout for the digest to match.
            byte[] data = new byte[key.Length + 4 + salt.Length];

            int index;
            for (index = 0; index < key.Length; index++)
            {
                int current = key[index];
                int weight = Weights[current % weightCount];
                // Each slice of the weight is masked and XORed with the key byte, so equal key
                // bytes always map to the same symbol.
                int part0 = current ^ (weight & mask);
                int part1 = current ^ ((weight >> 8) & mask);
                int part2 = current ^ ((weight >> 16) & mask);
                int part3 = current ^ ((weight >> 24) & mask);
                // The cast keeps only the low 8 bits before the modulus, so the position always
                // falls within the alphabet.
                int position = (byte)((part0 | part1) ^ (part2 | part3)) % alphabetLength;
                char symbol = Alphabet[position];
                builder.Append(symbol);
                // The buffer stores the masked symbol, not the key byte, because Verify can
                // recover only the symbol from a code.
                data[index] = (byte)(symbol & mask);
            }

            // The first four buffer bytes are read in the machine's byte order, so the value is
            // masked by data that DecodeValue can rebuild from the first four symbols.
            int checksum = BitConverter.ToInt32(data, 0) & xmuzqi.dmgoao(1052);
            // Short encodings are padded with the first alphabet symbol so that the value always
            // takes four positions.
            string valueCode = xmuudf.gxgpdi(value ^ checksum, Alphabet).PadLeft(4, Alphabet[0]);
            for (int i = 0; i < 4; i++)
            {
                char symbol = valueCode[i];
                data[index + i] = (byte)(symbol & mask);
                builder.Append(symbol);
            }

            for (int i = 0; i < salt.Length; i++)
            {
                byte saltByte = salt[i];
                // Each salt byte becomes exactly two symbols, which is why DecodeSalt rejects an
                // odd number of salt characters.
                string saltCode = xmuudf.gxgpdi(saltByte, Alphabet).PadLeft(2, Alphabet[0]);
                builder.Append(saltCode);
                data[index + 4 + i] = saltByte;
            }

            byte[] digest = new xmuudo(xmuzqi.dmgoao(1053)).bphdbp(data, 0, data.Length);

            // Five fixed digest bytes each select one check symbol, and these always form the last
            // five characters of the code.
            builder.Append(Alphabet[digest[0] % alphabetLength]);
            builder.Append(Alphabet[digest[4] % alphabetLength]);
            builder.Append(Alphabet[digest[xmuzqi.dmgoao(32)] % alphabetLength]);
            builder.Append(Alphabet[digest[xmuzqi.dmgoao(79)] % alphabetLength]);
            builder.Append(Alphabet[digest[xmuzqi.dmgoao(81)] % alphabetLength]);

            return builder.ToString();
        }

        ///<summary>
        ///Reads back the number that was encoded into a short code, or -1 when the code is invalid
        ///</summary>
        public static int DecodeValue(string code)
        {
            // Every occurrence of a looked-up string is removed first, so every later position
            // counts only the remaining characters.
            code = code.Replace(xmuune.uwuxry(xmuzqi.dmgoao(1054)), string.Empty);

            // Twenty-five is the shortest code: 16 key symbols, 4 value symbols and 5 check
            // symbols with no salt.
            if (code.Length < 25)
            {
                return -1;
            }

            int mask = xmuzqi.dmgoao(26);
            byte[] data = new byte[4];

            for (int i = 0; i < 4; i++)
            {
                char symbol = code[i];
                data[i] = (byte)(symbol & mask);
            }

            // The same mask that Encode used is rebuilt from the first four symbols, so XORing it
            // out below returns the original number.
            int checksum = BitConverter.ToInt32(data, 0) & xmuzqi.dmgoao(1052);

            int value;
            // Positions 16 to 19 hold the value symbols only when the key has 16 bytes, as
            // DeriveKey produces.
            if (!xmuudf.gxgpdk(code.Substring(16, 4), Alphabet, out value))
            {
                return -1;
            }

            return value ^ checksum;
        }

        ///<summary>
        ///Reads back the salt that was encoded into a short code
        ///</summary>
        public static byte[] DecodeSalt(string code)
        {
            code = code.Replace(xmuune.uwuxry(xmuzqi.dmgoao(1055)), string.Empty);

            // Anything beyond the 25 fixed characters is salt. For example, a 29-character code
            // gives 4 salt characters, which become 2 bytes.
            int length = code.Length - 25;
            if (length <= 0)
            {
                return new byte[0];
            }

            if (length % 2 != 0)
            {
                return new byte[0];
            }

            byte[] salt = new byte[length / 2];
            // The salt starts at position 20, right after the 16 key symbols and 4 value symbols.
            string saltCode = code.Substring(20, length);

            for (int i = 0; i < saltCode.Length; i += 2)
            {
                int saltByte;
                // A pair that fails to parse leaves a zero byte at its place rather than failing
                // the whole call.
                if (xmuudf.gxgpdk(saltCode.Substring(i, 2), Alphabet, out saltByte))
                {
                    salt[i / 2] = (byte)saltByte;
                }
            }

            return salt;
        }

        ///<summary>
        ///Checks that a short code was produced from the given key and salt
        ///</summary>
        public static bool Verify(string code, byte[] key, byte[] salt)
        {
            code = code.Replace(xmuune.uwuxry(xmuzqi.dmgoao(1056)), string.Empty);

            if (code.Length < 25)
            {
                return false;
            }

            if (salt == null)
            {
                salt = new byte[0];
            }

            int weightCount = Weights.Length;
            int alphabetLength = Alphabet.Length;
            int mask = xmuzqi.dmgoao(26);
            byte[] data = new byte[key.Length + 4 + salt.Length];

            int index;
            for (index = 0; index < key.Length; index++)
            {
                int current = key[index];
                int weight = Weights[current % weightCount];
                int part0 = current ^ (weight & mask);
                int part1 = current ^ ((weight >> 8) & mask);
                int part2 = current ^ ((weight >> 16) & mask);
                int part3 = current ^ ((weight >> 24) & mask);
                int position = (byte)((part0 | part1) ^ (part2 | part3)) % alphabetLength;
                char symbol = Alphabet[position];
                // The code must begin with the symbols that the key produces, so a mismatch ends
                // the check at the first differing position.
                if (symbol != code[index])
                {
                    return false;
                }
                data[index] = (byte)(symbol & mask);
            }

            for (int i = 0; i < 4; i++)
            {
                // The value symbols are copied from the code rather than recomputed, so any number
                // carried by an otherwise valid code passes.
                data[index + i] = (byte)(code[index + i] & mask);
            }

            for (int i = 0; i < salt.Length; i++)
            {
                // The caller's salt is hashed, not the salt symbols in the code, so a code passes
                // only with the same salt it was encoded with.
                data[index + 4 + i] = salt[i];
            }

            byte[] digest = new xmuudo(xmuzqi.dmgoao(1053)).bphdbp(data, 0, data.Length);
            int length = code.Length;

            // The check symbols are read from the end of the code, so this works for any salt
            // length.
            if (Alphabet[digest[0] % alphabetLength] != code[length - 5])
            {
                return false;
            }
            if (Alphabet[digest[4] % alphabetLength] != code[length - 4])
            {
                return false;
            }
            if (Alphabet[digest[xmuzqi.dmgoao(32)] % alphabetLength] != code[length - 3])
            {
                return false;
            }
            if (Alphabet[digest[xmuzqi.dmgoao(79)] % alphabetLength] != code[length - 2])
            {
                return false;
            }
            if (Alphabet[digest[xmuzqi.dmgoao(81)] % alphabetLength] != code[length - 1])
            {
                return false;
            }

            return true;
        }

        ///<summary>
        ///Splits a string into groups of the given length joined by a separator character
        ///</summary>
        public static string Group(string text, int groupLength)
        {
            if (text == null)
            {
                throw new ArgumentNullException("str");
            }

            if (groupLength < 0)
            {
                throw new ArgumentOutOfRangeException("minLength", "Should be greater than zero");
            }

            if (groupLength == 0)
            {
                return text;
            }

            // Groups are cut in order, and the last group holds whatever remains. For example,
            // "ABCDEFGHIJ" with length 4 yields "ABCD", "EFGH" and "IJ", joined by the separator.
            StringBuilder builder = new StringBuilder();
            int length = text.Length;
            int count = 0;

            while (count < length)
            {
                if (count != 0)
                {
                    // The separator goes only between groups, never before the first or after the
                    // last.
                    builder.Append((char)xmuzqi.dmgoao(102));
                }

                if (count + groupLength < length)
                {
                    builder.Append(text.Substring(count, groupLength));
                }
                else
                {
                    builder.Append(text.Substring(count, length - count));
                }

                count += groupLength;
            }

            return builder.ToString();
        }

        ///<summary>
        ///Builds a key from the header values selected by the format flags
        ///</summary>
        public static byte[] BuildKey(xmutzc aso, xmuudm asp, byte[] asq)
        {
            List<string> headers = new List<string>();

            // Each flag bit adds its values in a fixed order. A selected value that is empty
            // throws instead of being skipped, so a format never silently yields a weaker key.
            if (((int)asp & 1) == 1)
            {
                string firstHeader = aso.uhhicx;
                if (firstHeader.Length == 0)
                {
                    throw new InvalidOperationException("Provided format and header conflict. Format requires the first header to be set but does not have a value.");
                }
                headers.Add(firstHeader);
            }

            if (((int)asp & 2) == 2)
            {
                string[] serial = aso.uhhidc;
                if (serial.Length == 0)
                {
                    throw new InvalidOperationException("Provided format and serial conflict. Format requires that the serial be set but does not have a value");
                }
                // Every element of the serial array is added as its own header and hashed
                // separately.
                headers.AddRange(serial);
            }

            if (((int)asp & 4) == 4)
            {
                string[] date = aso.uhhidd;
                if (date.Length == 0)
                {
                    throw new InvalidOperationException("Provided format and date conflict. Format requires a timestamp but does not have one set");
                }
                headers.AddRange(date);
            }

            if (((int)asp & 8) == 8)
            {
                string thirdHeaderValue = aso.uhhide;
                if (thirdHeaderValue.Length == 0)
                {
                    throw new InvalidOperationException("Provided format and third header conflict. Format requires third header to have a set value");
                }
                headers.Add(thirdHeaderValue);
            }

            if (((int)asp & 16) == 16)
            {
                string fourthHeaderValue = aso.uhhidf;
                if (fourthHeaderValue.Length == 0)
                {
                    throw new InvalidOperationException("Provided format and fourth header conflict. Format requires a fourth header to have a set value");
                }
                headers.Add(fourthHeaderValue);
            }

            if (((int)asp & 32) == 32)
            {
                string lastHeader = aso.uhhicq;
                if (lastHeader.Length == 0)
                {
                    throw new InvalidOperationException("Provided format and header conflict. Format requires the first header to be set but does not have a value.");
                }
                headers.Add(lastHeader);
            }

            // Because DeriveKey combines the digests by XOR, the order of the headers does not
            // change the key.
            return DeriveKey(headers.ToArray(), asq);
        }

        static byte[] DeriveKey(string[] headers, byte[] salt)
        {
            // Always 16 bytes, whatever the number of headers; only the first 16 digest bytes are
            // used.
            byte[] key = new byte[16];

            if (salt == null)
            {
                salt = new byte[0];
            }

            xmuudo hash = new xmuudo(xmuzqi.dmgoao(1053));

            for (int i = 0; i < headers.Length; i++)
            {
                string header = headers[i];
                byte[] bytes = Encoding.UTF8.GetBytes(header);
                // The salt is placed in front of each header's UTF-8 bytes before hashing, so the
                // same headers with another salt give another key.
                bytes = Concat(salt, bytes);
                byte[] digest = hash.bphdbp(bytes, 0, bytes.Length);
                // XOR makes the result independent of order, but two equal headers cancel each
                // other out.
                key = XorInto(key, digest);
            }

            return key;
        }

        /// <summary>
        /// Changes the target in place and returns it, and reads only as many source bytes as the
        /// target holds.
        /// </summary>
        static byte[] XorInto(byte[] target, byte[] source)
        {
            for (int i = 0; i < target.Length; i++)
            {
                target[i] ^= source[i];
            }

            return target;
        }

        static byte[] Concat(byte[] first, byte[] second)
        {
            byte[] bytes = new byte[first.Length + second.Length];
            first.CopyTo(bytes, 0);
            second.CopyTo(bytes, first.Length);
            return bytes;
        }
    }
}
