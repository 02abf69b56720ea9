/*
 * Builds and checks short licence-style key strings over a private alphabet, and derives a key
 * from selected licence fields. vvyuis writes one alphabet character per data byte, mixed through
 * ScrambleTable, then a masked encoding of value, then fixed-width groups for each payload byte,
 * then five check characters taken from a hash of the collected bytes. vvyuit and vvyuiu read the
 * value and payload back out of such a string, and vvyuiv rebuilds the same bytes and compares
 * every character. vvyuix collects the licence fields picked by flags, and DeriveKey XORs salted
 * hashes of them into one buffer.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class esypxe
    {
        /// <summary>
        /// Character set for every encoded character; alphabetLength is used as the modulus
        /// wherever a number picks a character.
        /// </summary>
        private static readonly string Alphabet;

        /// <summary>
        /// Scramble values chosen by each data byte modulo the table length; vvyuis and vvyuiv must
        /// index it the same way or no key checks.
        /// </summary>
        private static readonly int[] ScrambleTable;

        public static string vvyuis(int value, byte[] data, byte[] payload)
        {
            StringBuilder builder = new StringBuilder();
            int tableLength = ScrambleTable.Length;
            int alphabetLength = Alphabet.Length;
            if (payload == null)
            {
                // A null payload is treated as empty, so the byte buffer and hash then cover only
                // the data and value sections.
                payload = new byte[esyylg.vnctql(0)];
            }
            // Buffer that is hashed for the check characters: one slot per data byte, a fixed
            // value section, then the raw payload bytes.
            byte[] bytes = new byte[data.Length + esyylg.vnctql(1) + payload.Length];
            int i = esyylg.vnctql(0);
            while (i < data.Length)
            {
                int current = data[i];
                int scramble = ScrambleTable[current % tableLength];
                // By C# precedence `&` binds tighter than `^`, so this is current ^ (scramble &
                // mask); the next three lines likewise shift before masking.
                int part1 = current ^ scramble & esyylg.vnctql(27);
                int part2 = current ^ scramble >> esyylg.vnctql(7) & esyylg.vnctql(27);
                int part3 = current ^ scramble >> esyylg.vnctql(36) & esyylg.vnctql(27);
                int part4 = current ^ scramble >> esyylg.vnctql(81) & esyylg.vnctql(27);
                // The cast keeps only the low 8 bits of the combined value before the modulus
                // picks the alphabet position.
                int offset = (byte)((part1 | part2) ^ (part3 | part4)) % alphabetLength;
                char encoded = Alphabet[offset];
                // The buffer holds the masked code of the chosen character, not the raw data byte,
                // so the hash depends on the emitted text.
                bytes[i] = (byte)(encoded & esyylg.vnctql(27));
                builder.Append(encoded);
                i += esyylg.vnctql(2);
            }
            // BitConverter.ToInt32 reads four bytes, so the buffer must be at least that long from
            // this offset or it throws.
            int mask = BitConverter.ToInt32(bytes, esyylg.vnctql(0)) & esyylg.vnctql(1783);
            // XOR with the mask ties the encoded value to the data characters, and vvyuit undoes
            // it with the same mask. PadLeft never shortens, so if the encoding is longer than the
            // pad width, the loop below keeps only its leading characters.
            string text = esypwv.jndske(value ^ mask, Alphabet).PadLeft(esyylg.vnctql(1), Alphabet[esyylg.vnctql(0)]);
            int p = esyylg.vnctql(0);
            while (p < esyylg.vnctql(1))
            {
                char c = text[p];
                bytes[i + p] = (byte)(c & esyylg.vnctql(27));
                builder.Append(c);
                p += esyylg.vnctql(2);
            }
            int index = esyylg.vnctql(0);
            while (index < payload.Length)
            {
                byte b = payload[index];
                // Each payload byte becomes a fixed-width group, left-padded with the alphabet's
                // first character, which vvyuiu later splits at that width.
                string text2 = esypwv.jndske(b, Alphabet).PadLeft(esyylg.vnctql(4), Alphabet[esyylg.vnctql(0)]);
                // The payload is hashed as raw bytes, not as its encoded characters.
                bytes[i + esyylg.vnctql(1) + index] = b;
                builder.Append(text2);
                index += esyylg.vnctql(2);
            }
            // The check characters are appended in hash-index order; vvyuiv checks each against a
            // fixed position counted back from the end of the key.
            byte[] hash = new esypwy(esyylg.vnctql(1784)).uanifs(bytes, esyylg.vnctql(0), bytes.Length);
            builder.Append(Alphabet[hash[esyylg.vnctql(32)] % alphabetLength]);
            builder.Append(Alphabet[hash[esyylg.vnctql(1)] % alphabetLength]);
            builder.Append(Alphabet[hash[esyylg.vnctql(0)] % alphabetLength]);
            builder.Append(Alphabet[hash[esyylg.vnctql(73)] % alphabetLength]);
            builder.Append(Alphabet[hash[esyylg.vnctql(42)] % alphabetLength]);
            return builder.ToString();
        }

        public static int vvyuit(string key)
        {
            // A separator string is stripped first, so grouped output from vvyuiw can be passed in
            // directly.
            key = key.Replace(esyqgv.jnswvf(esyylf.vnctqi(107295), esyylg.vnctql(1785)), string.Empty);
            if (key.Length < esyylg.vnctql(82))
            {
                // Keys shorter than the fixed layout give -1, as does a value section that fails
                // to decode.
                return -1;
            }
            byte[] array = new byte[esyylg.vnctql(1)];
            int num = esyylg.vnctql(0);
            while (num < esyylg.vnctql(1))
            {
                char element = key[num];
                // Rebuilds the mask input from the leading key characters, in the same way vvyuis
                // filled its buffer.
                array[num] = (byte)(element & esyylg.vnctql(27));
                num += esyylg.vnctql(2);
            }
            int mask = BitConverter.ToInt32(array, esyylg.vnctql(0)) & esyylg.vnctql(1783);
            int decoded;
            // jndskg reports success through its return value; the decoded number is XORed with
            // the mask to recover the original value.
            if (esypwv.jndskg(key.Substring(esyylg.vnctql(36), esyylg.vnctql(1)), Alphabet, out decoded))
            {
                return decoded ^ mask;
            }
            return -1;
        }

        public static byte[] vvyuiu(string key)
        {
            key = key.Replace(esyqgv.jnswvf(esyylf.vnctqi(107291), esyylg.vnctql(1786)), string.Empty);
            // The length left after the fixed sections must be a positive multiple of the group
            // width; otherwise an empty array comes back.
            int num = key.Length - esyylg.vnctql(82);
            if (num <= esyylg.vnctql(0) || num % esyylg.vnctql(4) != 0)
            {
                return new byte[esyylg.vnctql(0)];
            }
            byte[] array = new byte[num / esyylg.vnctql(4)];
            string text = key.Substring(esyylg.vnctql(46), num);
            int num2 = esyylg.vnctql(0);
            while (num2 < text.Length)
            {
                int decoded;
                // A group that fails to decode leaves its byte at zero instead of failing the
                // whole call.
                if (esypwv.jndskg(text.Substring(num2, esyylg.vnctql(4)), Alphabet, out decoded))
                {
                    array[num2 / esyylg.vnctql(4)] = (byte)decoded;
                }
                num2 += esyylg.vnctql(4);
            }
            return array;
        }

        public static bool vvyuiv(string key, byte[] data, byte[] payload)
        {
            key = key.Replace(esyqgv.jnswvf(esyylf.vnctqi(107271), esyylg.vnctql(1787)), string.Empty);
            // Too-short keys are rejected before any indexing into key.
            if (key.Length < esyylg.vnctql(82))
            {
                return esyylg.vnctql(0) != default(int);
            }
            if (payload == null)
            {
                payload = new byte[esyylg.vnctql(0)];
            }
            int tableLength = ScrambleTable.Length;
            byte[] bytes = new byte[data.Length + esyylg.vnctql(1) + payload.Length];
            int alphabetLength = Alphabet.Length;
            int i = esyylg.vnctql(0);
            while (i < data.Length)
            {
                int current = data[i];
                int scramble = ScrambleTable[current % tableLength];
                int part1 = current ^ scramble & esyylg.vnctql(27);
                int part2 = current ^ scramble >> esyylg.vnctql(7) & esyylg.vnctql(27);
                int part3 = current ^ scramble >> esyylg.vnctql(36) & esyylg.vnctql(27);
                int part4 = current ^ scramble >> esyylg.vnctql(81) & esyylg.vnctql(27);
                int offset = (byte)((part1 | part2) ^ (part3 | part4)) % alphabetLength;
                char expected = Alphabet[offset];
                // Each data character is checked against the one vvyuis would emit, and the first
                // mismatch ends the check.
                if (expected != key[i])
                {
                    return esyylg.vnctql(0) != default(int);
                }
                bytes[i] = (byte)(expected & esyylg.vnctql(27));
                i += esyylg.vnctql(2);
            }
            int p = esyylg.vnctql(0);
            while (p < esyylg.vnctql(1))
            {
                // The value section's characters are taken as they appear in the key, without
                // decoding, so they feed the hash exactly as vvyuis stored them.
                bytes[i + p] = (byte)(key[i + p] & esyylg.vnctql(27));
                p += esyylg.vnctql(2);
            }
            int index = esyylg.vnctql(0);
            while (index < payload.Length)
            {
                // The caller supplies the payload as bytes; it is not read out of the key text
                // here.
                bytes[i + esyylg.vnctql(1) + index] = payload[index];
                index += esyylg.vnctql(2);
            }
            byte[] hash = new esypwy(esyylg.vnctql(1784)).uanifs(bytes, esyylg.vnctql(0), bytes.Length);
            int length = key.Length;
            // These five comparisons match the append order in vvyuis, so changing either method's
            // index-to-position pairing breaks every key.
            if (Alphabet[hash[esyylg.vnctql(0)] % alphabetLength] != key[length - esyylg.vnctql(3)])
            {
                return esyylg.vnctql(0) != default(int);
            }
            if (Alphabet[hash[esyylg.vnctql(1)] % alphabetLength] != key[length - esyylg.vnctql(1)])
            {
                return esyylg.vnctql(0) != default(int);
            }
            if (Alphabet[hash[esyylg.vnctql(32)] % alphabetLength] != key[length - esyylg.vnctql(5)])
            {
                return esyylg.vnctql(0) != default(int);
            }
            if (Alphabet[hash[esyylg.vnctql(73)] % alphabetLength] != key[length - esyylg.vnctql(4)])
            {
                return esyylg.vnctql(0) != default(int);
            }
            if (Alphabet[hash[esyylg.vnctql(42)] % alphabetLength] != key[length - esyylg.vnctql(2)])
            {
                return esyylg.vnctql(0) != default(int);
            }
            return esyylg.vnctql(2) != default(int);
        }

        public static string vvyuiw(string text, int groupSize)
        {
            if (text == null)
            {
                throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(107267), esyylg.vnctql(1788)));
            }
            if (groupSize < esyylg.vnctql(0))
            {
                throw new ArgumentOutOfRangeException(esyqgv.jnswvf(esyylf.vnctqi(107317), esyylg.vnctql(1789)), esyqgv.jnswvf(esyylf.vnctqi(107305), esyylg.vnctql(1072)));
            }
            if (groupSize == 0)
            {
                // A group size of zero returns the text unchanged, while a negative size throws
                // above.
                return text;
            }
            StringBuilder stringBuilder = new StringBuilder();
            int length = text.Length;
            int index = esyylg.vnctql(0);
            while (index < length)
            {
                if (index != 0)
                {
                    // A separator character goes before every group except the first.
                    stringBuilder.Append((char)esyylg.vnctql(96));
                }
                // Full groups are taken while they fit, and the last group takes what remains.
                // With length 10 and size 4, the groups start at 0, 4 and 8, and the last holds 2
                // characters.
                if (index + groupSize < length)
                {
                    stringBuilder.Append(text.Substring(index, groupSize));
                }
                else
                {
                    stringBuilder.Append(text.Substring(index, length - index));
                }
                index += groupSize;
            }
            return stringBuilder.ToString();
        }

        public static byte[] vvyuix(esypto licence, esypso fields, byte[] salt)
        {
            List<string> list = new List<string>();
            // Each flag bit selects one licence field, and every selected field must be non-empty
            // or the call throws InvalidOperationException.
            if (((int)fields & esyylg.vnctql(2)) == esyylg.vnctql(2))
            {
                string value = licence.xfpips;
                if (value.Length == 0)
                {
                    throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(106630), esyylg.vnctql(1790)));
                }
                list.Add(value);
            }
            if (((int)fields & esyylg.vnctql(4)) == esyylg.vnctql(4))
            {
                string[] values = licence.xfpipx;
                if (values.Length == 0)
                {
                    throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(106617), esyylg.vnctql(1791)));
                }
                list.AddRange(values);
            }
            if (((int)fields & esyylg.vnctql(1)) == esyylg.vnctql(1))
            {
                string[] values2 = licence.xfpipy;
                if (values2.Length == 0)
                {
                    throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(106883), esyylg.vnctql(1792)));
                }
                list.AddRange(values2);
            }
            if (((int)fields & esyylg.vnctql(7)) == esyylg.vnctql(7))
            {
                string value2 = licence.xfpipz;
                if (value2.Length == 0)
                {
                    throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(106782), esyylg.vnctql(1793)));
                }
                list.Add(value2);
            }
            if (((int)fields & esyylg.vnctql(36)) == esyylg.vnctql(36))
            {
                string value3 = licence.xfpiqa;
                if (value3.Length == 0)
                {
                    throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(108183), esyylg.vnctql(1794)));
                }
                list.Add(value3);
            }
            if (((int)fields & esyylg.vnctql(37)) == esyylg.vnctql(37))
            {
                string value4 = licence.xfpipl;
                if (value4.Length == 0)
                {
                    throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(108147), esyylg.vnctql(1795)));
                }
                list.Add(value4);
            }
            // The order of entries does not change the result, because DeriveKey combines the
            // hashes by XOR.
            return DeriveKey(list.ToArray(), salt);
        }

        private static byte[] DeriveKey(string[] values, byte[] salt)
        {
            // Starts as zeros, and every hash is XORed into it, so an empty list returns an
            // all-zero buffer.
            byte[] result = new byte[esyylg.vnctql(36)];
            if (salt == null)
            {
                // A null salt becomes empty, so each hash then covers only the UTF-8 bytes of its
                // value.
                salt = new byte[esyylg.vnctql(0)];
            }
            esypwy hasher = new esypwy(esyylg.vnctql(1784));
            int num = esyylg.vnctql(0);
            while (num < values.Length)
            {
                string text = values[num];
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                // The salt is placed before the value bytes.
                bytes = Concat(salt, bytes);
                byte[] hash = hasher.uanifs(bytes, esyylg.vnctql(0), bytes.Length);
                // XOR accumulation means two identical values cancel each other's contribution.
                result = XorInto(result, hash);
                num += esyylg.vnctql(2);
            }
            return result;
        }

        private static byte[] XorInto(byte[] target, byte[] source)
        {
            int index = esyylg.vnctql(0);
            // The loop runs over the target's length, so source must be at least as long as
            // target.
            while (index < target.Length)
            {
                target[index] ^= source[index];
                index += esyylg.vnctql(2);
            }
            return target;
        }

        private static byte[] Concat(byte[] first, byte[] second)
        {
            // The result holds first followed by second, and neither input is modified.
            byte[] array = new byte[first.Length + second.Length];
            first.CopyTo(array, esyylg.vnctql(0));
            second.CopyTo(array, first.Length);
            return array;
        }
    }
}
