/*
 * Builds, checks and reads back key strings made from a shared alphabet, and combines chosen
 * license fields into one byte array. kovmnn writes one character derived from each prefix byte
 * through keyTable, then check characters that hold the value XORed with a checksum, then
 * fixed-width text for each suffix byte, and finally characters picked from a vswldq.jryrgy result
 * over all three parts. kovmnq rebuilds that buffer from a key plus the same prefix and suffix and
 * compares characters, while kovmno and kovmnp read the value and suffix bytes back. kovmnr splits
 * text into groups, and kovmns passes selected license fields to DeriveKey.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
  static class vswldo
    {
           /// <summary>
           /// Every generated key character is taken from this string, and its length is the
           /// modulus for each character index, so changing it changes every key kovmnn makes and
           /// kovmnq accepts.
           /// </summary>
           private static readonly string alphabet = vswlnh.clrklj(vswqqi.ymnhmw("", 14574713), vswqqf.ymnhmm(1545));
           /// <summary>
           /// Each prefix byte selects one entry by stateByte modulo the table length, so bytes
           /// that differ by a multiple of the length pick the same entry.
           /// </summary>
           private static readonly int[] keyTable = { vswqqf.ymnhmmz(24121), vswqqf.ymnhmmz(13835), vswqqf.ymnhmmz(29738), vswqqf.ymnhmmz(26087), vswqqf.ymnhmmz(15106), vswqqf.ymnhmmz(19373), vswqqf.ymnhmmz(22863), vswqqf.ymnhmmz(9605), vswqqf.ymnhmmz(7216), vswqqf.ymnhmmz(32037), vswqqf.ymnhmmz(24940), vswqqf.ymnhmmz(11154), vswqqf.ymnhmmz(19561), vswqqf.ymnhmmz(14123), vswqqf.ymnhmmz(18042), vswqqf.ymnhmmz(30920), vswqqf.ymnhmmz(20875), vswqqf.ymnhmmz(13340), vswqqf.ymnhmmz(11415), vswqqf.ymnhmmz(6408), vswqqf.ymnhmmz(16046), vswqqf.ymnhmmz(25234), vswqqf.ymnhmmz(8666), vswqqf.ymnhmmz(31269), vswqqf.ymnhmmz(25064), vswqqf.ymnhmmz(31119), vswqqf.ymnhmmz(12127), vswqqf.ymnhmmz(30242) };

        /// <summary>
        /// A null suffix is treated as empty; buffer mirrors what is appended so the final jryrgy
        /// call covers the prefix and check characters in masked form and the suffix bytes in raw
        /// form.
        /// </summary>
        public static string kovmnn(int value, byte[] prefix, byte[] suffix)
        {
            var result = new StringBuilder();
            var tableLength = keyTable.Length;
            var baseLength = alphabet.Length;
            if (suffix == null)
                suffix = new byte[vswqqf.ymnhmm(0)];
            // The buffer holds, in order, one slot per prefix byte, the check-character slots,
            // then one slot per suffix byte; kovmnq builds the same layout so both hash the same
            // bytes.
            var buffer = new byte[prefix.Length + vswqqf.ymnhmm(2) + suffix.Length];

            int index;
            for (index = vswqqf.ymnhmm(0); index < prefix.Length; index += vswqqf.ymnhmm(1))
            {
                int stateByte = prefix[index];
                var tableValue = keyTable[stateByte % tableLength];
                // Because & binds tighter than ^ and >> tighter than &, each part is stateByte XOR
                // a masked slice of tableValue, with partB, partC and partD shifted right by
                // different amounts first.
                var partA = stateByte ^ tableValue & vswqqf.ymnhmm(28);
                var partB = stateByte ^ tableValue >> vswqqf.ymnhmm(8) & vswqqf.ymnhmm(28);
                var partC = stateByte ^ tableValue >> vswqqf.ymnhmm(37) & vswqqf.ymnhmm(28);
                var partD = stateByte ^ tableValue >> vswqqf.ymnhmm(82) & vswqqf.ymnhmm(28);
                // The cast to byte applies before %, so the mixed value is first cut to its low 8
                // bits (0 to 255) and then reduced to a valid alphabet index.
                var charIndex = (byte)((partA | partB) ^ (partC | partD)) % baseLength;
                var encodedChar = alphabet[charIndex];
                result.Append(encodedChar);
                // The masked character, not the prefix byte, is stored, so kovmnq can rebuild this
                // slot from the expected character alone.
                buffer[index] = (byte)(encodedChar & vswqqf.ymnhmm(28));
            }

            // BitConverter.ToInt32 reads four buffer bytes from the given start as an int; kovmno
            // recomputes the same checksum from the masked characters at the start of the key
            // text.
            var checksum = BitConverter.ToInt32(buffer, vswqqf.ymnhmm(0)) & vswqqf.ymnhmm(1532);
            // The value is XORed with the checksum before encoding, so XORing the parsed text with
            // that checksum gives it back, e.g. value 5 with checksum 3 is stored as 6 and kovmno
            // returns 6 ^ 3 = 5; short text is left-padded with the first alphabet character.
            var checkText = vswldm.eulnat(value ^ checksum, alphabet).PadLeft(vswqqf.ymnhmm(2), alphabet[vswqqf.ymnhmm(0)]);
            // Only the first ymnhmm(2) characters of checkText are appended and stored, so any
            // longer encoding is cut off here.
            for (var i = vswqqf.ymnhmm(0); i < vswqqf.ymnhmm(2); i += vswqqf.ymnhmm(1))
            {
                var checkChar = checkText[i];
                result.Append(checkChar);
                buffer[index + i] = (byte)(checkChar & vswqqf.ymnhmm(28));
            }

            for (var i = vswqqf.ymnhmm(0); i < suffix.Length; i += vswqqf.ymnhmm(1))
            {
                var dataByte = suffix[i];
                // Each suffix byte becomes text padded to width ymnhmm(6), the same chunk width
                // kovmnp uses when it reads the bytes back.
                var dataText = vswldm.eulnat(dataByte, alphabet).PadLeft(vswqqf.ymnhmm(6), alphabet[vswqqf.ymnhmm(0)]);
                result.Append(dataText);
                // Unlike the prefix and check slots, this slot takes the raw byte, so kovmnq must
                // be given the same suffix bytes to reproduce the hash.
                buffer[index + vswqqf.ymnhmm(2) + i] = dataByte;
            }

            // The trailing characters come from fixed positions of the jryrgy result, each reduced
            // modulo the alphabet length; kovmnq reads the same positions and compares them with
            // characters counted back from the key's end.
            var hash = new vswldq(vswqqf.ymnhmm(1533)).jryrgy(buffer, vswqqf.ymnhmm(0), buffer.Length);
            result.Append(alphabet[hash[vswqqf.ymnhmm(0)] % baseLength]);
            result.Append(alphabet[hash[vswqqf.ymnhmm(2)] % baseLength]);
            result.Append(alphabet[hash[vswqqf.ymnhmm(34)] % baseLength]);
            result.Append(alphabet[hash[vswqqf.ymnhmm(74)] % baseLength]);
            result.Append(alphabet[hash[vswqqf.ymnhmm(44)] % baseLength]);
            return result.ToString();
        }

        /// <summary>
        /// Returns -1 when the stripped key is shorter than ymnhmm(83) or the check text does not
        /// parse; otherwise it reverses the XOR applied in kovmnn, without looking at the trailing
        /// characters that kovmnq checks.
        /// </summary>
        public static int kovmno(string key)
        {
            // The fixed string is removed before the length check and all indexing, so every
            // position read below refers to the key without it.
            key = key.Replace(vswlnh.clrklj(vswqqi.ymnhmw("", 63217), vswqqf.ymnhmm(1042)), string.Empty);
            if (key.Length < vswqqf.ymnhmm(83))
                return -1;

            var prefixBytes = new byte[vswqqf.ymnhmm(2)];
            for (var i = vswqqf.ymnhmm(0); i < vswqqf.ymnhmm(2); i += vswqqf.ymnhmm(1))
            {
                var keyChar = key[i];
                // The same mask kovmnn applies to its key characters is used here, so these bytes
                // match the first buffer slots kovmnn used for its checksum.
                prefixBytes[i] = (byte)(keyChar & vswqqf.ymnhmm(28));
            }

            var checksum = BitConverter.ToInt32(prefixBytes, vswqqf.ymnhmm(0)) & vswqqf.ymnhmm(1532);
            int encodedValue;
            // The check text is read at offset ymnhmm(37) with width ymnhmm(2), and a failed parse
            // by vswldm.eulnav returns -1.
            if (!vswldm.eulnav(key.Substring(vswqqf.ymnhmm(37), vswqqf.ymnhmm(2)), alphabet, out encodedValue))
                return -1;
            return encodedValue ^ checksum;
        }

        /// <summary>
        /// Whatever remains after the fixed ymnhmm(83) characters must split evenly into chunks of
        /// width ymnhmm(6); too short or uneven input gives an empty array.
        /// </summary>
        public static byte[] kovmnp(string key)
        {
            key = key.Replace(vswlnh.clrklj(vswqqi.ymnhmw("", 59369), vswqqf.ymnhmm(1534)), string.Empty);
            var dataLength = key.Length - vswqqf.ymnhmm(83);
            if (dataLength <= vswqqf.ymnhmm(0))
                return new byte[vswqqf.ymnhmm(0)];
            if (dataLength % vswqqf.ymnhmm(6) != 0)
                return new byte[vswqqf.ymnhmm(0)];

            var data = new byte[dataLength / vswqqf.ymnhmm(6)];
            // Chunks are read from offset ymnhmm(49); a chunk that vswldm.eulnav cannot parse
            // leaves its byte at the default 0 of the new array, and a parsed value is cut to its
            // low 8 bits by the cast.
            var dataText = key.Substring(vswqqf.ymnhmm(49), dataLength);
            for (var i = vswqqf.ymnhmm(0); i < dataText.Length; i += vswqqf.ymnhmm(6))
            {
                int parsed;
                if (vswldm.eulnav(dataText.Substring(i, vswqqf.ymnhmm(6)), alphabet, out parsed))
                    data[i / vswqqf.ymnhmm(6)] = (byte)parsed;
            }
            return data;
        }

        /// <summary>
        /// Accepts a key only if each prefix-derived character matches in place and each trailing
        /// character matches the jryrgy result over the rebuilt buffer; the check characters are
        /// copied from the key rather than derived from a value.
        /// </summary>
        public static bool kovmnq(string key, byte[] prefix, byte[] suffix)
        {
            key = key.Replace(vswlnh.clrklj(vswqqi.ymnhmw("", 59236), vswqqf.ymnhmm(1535)), string.Empty);
            if (key.Length < vswqqf.ymnhmm(83))
                return vswqqf.ymnhmm(0) != 0;
            if (suffix == null)
                suffix = new byte[vswqqf.ymnhmm(0)];

            var tableLength = keyTable.Length;
            var baseLength = alphabet.Length;
            var buffer = new byte[prefix.Length + vswqqf.ymnhmm(2) + suffix.Length];

            int index;
            for (index = vswqqf.ymnhmm(0); index < prefix.Length; index += vswqqf.ymnhmm(1))
            {
                int stateByte = prefix[index];
                var tableValue = keyTable[stateByte % tableLength];
                var partA = stateByte ^ tableValue & vswqqf.ymnhmm(28);
                var partB = stateByte ^ tableValue >> vswqqf.ymnhmm(8) & vswqqf.ymnhmm(28);
                var partC = stateByte ^ tableValue >> vswqqf.ymnhmm(37) & vswqqf.ymnhmm(28);
                var partD = stateByte ^ tableValue >> vswqqf.ymnhmm(82) & vswqqf.ymnhmm(28);
                var charIndex = (byte)((partA | partB) ^ (partC | partD)) % baseLength;
                var expectedChar = alphabet[charIndex];
                // Stops at the first prefix position whose expected character differs from the
                // key, before any hashing.
                if (expectedChar != key[index])
                    return vswqqf.ymnhmm(0) != 0;
                buffer[index] = (byte)(expectedChar & vswqqf.ymnhmm(28));
            }

            for (var i = vswqqf.ymnhmm(0); i < vswqqf.ymnhmm(2); i += vswqqf.ymnhmm(1))
                buffer[index + i] = (byte)(key[index + i] & vswqqf.ymnhmm(28));

            for (var i = vswqqf.ymnhmm(0); i < suffix.Length; i += vswqqf.ymnhmm(1))
                buffer[index + vswqqf.ymnhmm(2) + i] = suffix[i];

            // Same layout and same jryrgy call as kovmnn, so a key kovmnn made from this prefix
            // and suffix gives the same result here.
            var hash = new vswldq(vswqqf.ymnhmm(1533)).jryrgy(buffer, vswqqf.ymnhmm(0), buffer.Length);
            var keyLength = key.Length;
            // Positions are counted back from the end of the stripped key, so these comparisons do
            // not depend on how long the suffix text is.
            if (alphabet[hash[vswqqf.ymnhmm(0)] % baseLength] != key[keyLength - vswqqf.ymnhmm(29)])
                return vswqqf.ymnhmm(0) != 0;
            if (alphabet[hash[vswqqf.ymnhmm(2)] % baseLength] != key[keyLength - vswqqf.ymnhmm(2)])
                return vswqqf.ymnhmm(0) != 0;
            if (alphabet[hash[vswqqf.ymnhmm(34)] % baseLength] != key[keyLength - vswqqf.ymnhmm(7)])
                return vswqqf.ymnhmm(0) != 0;
            if (alphabet[hash[vswqqf.ymnhmm(74)] % baseLength] != key[keyLength - vswqqf.ymnhmm(6)])
                return vswqqf.ymnhmm(0) != 0;
            if (alphabet[hash[vswqqf.ymnhmm(44)] % baseLength] != key[keyLength - vswqqf.ymnhmm(1)])
                return vswqqf.ymnhmm(0) != 0;
            return vswqqf.ymnhmm(1) != 0;
        }

        /// <summary>
        /// Null text throws ArgumentNullException, a groupLength below ymnhmm(0) throws
        /// ArgumentOutOfRangeException, and a groupLength of 0 returns the text unchanged.
        /// </summary>
        public static string kovmnr(string text, int groupLength)
        {
            if (text == null)
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 61170), vswqqf.ymnhmm(1536)));
            if (groupLength < vswqqf.ymnhmm(0))
                throw new ArgumentOutOfRangeException(vswlnh.clrklj(vswqqi.ymnhmw("", 58152), vswqqf.ymnhmm(1537)), vswlnh.clrklj(vswqqi.ymnhmw("", 60539), vswqqf.ymnhmm(1538)));
            if (groupLength == 0)
                return text;

            var result = new StringBuilder();
            var length = text.Length;
            for (var position = vswqqf.ymnhmm(0); position < length; position += groupLength)
            {
                // A separator goes before every group except one that starts at position 0.
                if (position != 0)
                    result.Append((char)vswqqf.ymnhmm(97));
                // The last group can be shorter: with length 7, groupLength 3 and position 6, 6 +
                // 3 is not below 7, so the one-character tail is taken.
                if (position + groupLength < length)
                    result.Append(text.Substring(position, groupLength));
                else
                    result.Append(text.Substring(position, length - position));
            }
            return result.ToString();
        }

        /// <summary>
        /// Collects the license fields whose flag bits are set in fields, in this fixed order,
        /// throws InvalidOperationException when a selected field is empty, and passes the strings
        /// with salt to DeriveKey.
        /// </summary>
        public static byte[] kovmns(vswlcw license, vswldb fields, byte[] salt)
        {
            var values = new List<string>();

            // Each test needs every bit of its mask, since (fields & m) == m fails if any bit of m
            // is clear.
            if (((int)fields & vswqqf.ymnhmm(1)) == vswqqf.ymnhmm(1))
            {
                var value = license.pqplgd;
                if (value.Length == 0)
                    throw new InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw("", 58877), vswqqf.ymnhmm(1539)));
                values.Add(value);
            }
            if (((int)fields & vswqqf.ymnhmm(6)) == vswqqf.ymnhmm(6))
            {
                // Array-valued fields add each of their items as a separate value.
                var items = license.pqplgi;
                if (items.Length == 0)
                    throw new InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw("", 59066), vswqqf.ymnhmm(1540)));
                values.AddRange(items);
            }
            if (((int)fields & vswqqf.ymnhmm(2)) == vswqqf.ymnhmm(2))
            {
                var items = license.pqplgj;
                if (items.Length == 0)
                    throw new InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw("", 58878), vswqqf.ymnhmm(1541)));
                values.AddRange(items);
            }
            if (((int)fields & vswqqf.ymnhmm(8)) == vswqqf.ymnhmm(8))
            {
                var value = license.pqplgk;
                if (value.Length == 0)
                    throw new InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw("", 62039), vswqqf.ymnhmm(1542)));
                values.Add(value);
            }
            if (((int)fields & vswqqf.ymnhmm(37)) == vswqqf.ymnhmm(37))
            {
                var value = license.pqplgl;
                if (value.Length == 0)
                    throw new InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw("", 59131), vswqqf.ymnhmm(1543)));
                values.Add(value);
            }
            if (((int)fields & vswqqf.ymnhmm(38)) == vswqqf.ymnhmm(38))
            {
                var value = license.pqplfw;
                if (value.Length == 0)
                    throw new InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw("", 58767), vswqqf.ymnhmm(1544)));
                values.Add(value);
            }

            return DeriveKey(values.ToArray(), salt);
        }

        /// <summary>
        /// Hashes salt followed by each value's UTF-8 bytes with one vswldq instance and XORs each
        /// result into a key of length ymnhmm(37); a null salt is treated as empty.
        /// </summary>
        private static byte[] DeriveKey(string[] values, byte[] salt)
        {
            var key = new byte[vswqqf.ymnhmm(37)];
            if (salt == null)
                salt = new byte[vswqqf.ymnhmm(0)];

            var hasher = new vswldq(vswqqf.ymnhmm(1533));
            for (var i = vswqqf.ymnhmm(0); i < values.Length; i += vswqqf.ymnhmm(1))
            {
                var value = values[i];
                var bytes = Encoding.UTF8.GetBytes(value);
                bytes = Concat(salt, bytes);
                var hash = hasher.jryrgy(bytes, vswqqf.ymnhmm(0), bytes.Length);
                key = XorInPlace(key, hash);
            }
            return key;
        }

        /// <summary>
        /// Changes target itself and returns it; only target.Length bytes are combined, so source
        /// must be at least that long.
        /// </summary>
        private static byte[] XorInPlace(byte[] target, byte[] source)
        {
            for (var i = vswqqf.ymnhmm(0); i < target.Length; i += vswqqf.ymnhmm(1))
                target[i] ^= source[i];
            return target;
        }

        /// <summary>
        /// Returns a new array with first followed by second, e.g. {1, 2} and {3} give {1, 2, 3},
        /// leaving both inputs unchanged.
        /// </summary>
        private static byte[] Concat(byte[] first, byte[] second)
        {
            var result = new byte[first.Length + second.Length];
            first.CopyTo(result, vswqqf.ymnhmm(0));
            second.CopyTo(result, first.Length);
            return result;
        }
    }
}
