/*
 * Builds a key string from a digest, an integer code and optional payload bytes, and reads or
 * checks such strings back. yfaddx writes one symbol per digest byte, then the code XORed with a
 * check value taken from those symbols, then each payload byte in fixed-width form, then five
 * symbols picked from bytes that gfaipn returns over all of it. yfadea rebuilds the same buffer
 * from a key and compares symbol by symbol, while yfaddy and yfaddz pull the code and payload back
 * out. yfadec makes the digest from the license fields picked by an options mask. The static
 * alphabet and table are shared by every method.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    internal static class seyqjg
    {
        /// <summary>
        /// Every key character comes from this string, and each index into it is taken modulo its
        /// length, so any computed value maps to a valid symbol.
        /// </summary>
        private static readonly string alphabet;
        /// <summary>
        /// Indexed by a digest byte modulo the table length; each entry packs several bit fields
        /// that the shifts and masks below pull apart.
        /// </summary>
        private static readonly int[] table;

        /// <summary>
        /// The buffer mirrors the string as it is built: a masked symbol byte for each digest and
        /// code character, then the raw payload bytes. That buffer is what gets hashed at the end,
        /// so yfadea must rebuild it byte for byte.
        /// </summary>
        public static string yfaddx(int code, byte[] digest, byte[] payload)
        {
            var builder = new StringBuilder();
            var tableLength = table.Length;
            var alphabetLength = alphabet.Length;

            // A null payload is treated as empty, giving a key with no payload section.
            if (payload == null)
            {
                payload = new byte[0];
            }

            // The buffer has room for the digest symbols, the fixed-width code field and one byte
            // per payload byte.
            var buffer = new byte[digest.Length + seyvvw.vgnykc(2) + payload.Length];

            for (var index = 0; index < digest.Length; ++index)
            {
                var value = (int) digest[index];
                // The same digest byte value always picks the same table entry, so this symbol
                // depends only on the byte and the table.
                var entry = table[value % tableLength];

                var first = value ^ (entry & seyvvw.vgnykc(28));
                var second = value ^ ((entry >> seyvvw.vgnykc(8)) & seyvvw.vgnykc(28));
                var third = value ^ ((entry >> seyvvw.vgnykc(37)) & seyvvw.vgnykc(28));
                var fourth = value ^ ((entry >> seyvvw.vgnykc(82)) & seyvvw.vgnykc(28));
                // The cast to byte happens before the modulo, so the combined value is cut to
                // 0..255 first. For example, 300 becomes 44, and with an alphabet of 32 symbols
                // that gives position 12.
                var position = (byte) ((first | second) ^ (third | fourth)) % alphabetLength;

                var symbol = alphabet[position];
                // Only the masked bits of the symbol go into the buffer, while the builder gets
                // the full character.
                buffer[index] = (byte) (symbol & seyvvw.vgnykc(28));
                builder.Append(symbol);
            }

            // The check depends only on the symbols written so far, so a reader can recompute it
            // from the key's leading characters.
            var check = BitConverter.ToInt32(buffer, 0) & seyvvw.vgnykc(1539);
            // XOR hides the code behind the check, and XOR with the same check undoes it. For
            // example, code 5 with check 3 is stored as 6, and 6 ^ 3 gives 5 back. Padding with
            // the first symbol keeps this field at a fixed width.
            var encodedCode = seyqje.svaeat(code ^ check, alphabet).PadLeft(seyvvw.vgnykc(2), alphabet[0]);

            for (var offset = 0; offset < seyvvw.vgnykc(2); ++offset)
            {
                var symbol = encodedCode[offset];

                builder.Append(symbol);
                buffer[digest.Length + offset] = (byte) (symbol & seyvvw.vgnykc(28));
            }

            // Each payload byte is encoded into a fixed-width group of symbols, so yfaddz can
            // split them back apart by length alone.
            for (var index = 0; index < payload.Length; ++index)
            {
                var value = payload[index];
                var encoded = seyqje.svaeat(value, alphabet).PadLeft(seyvvw.vgnykc(6), alphabet[0]);

                builder.Append(encoded);
                // The payload goes into the buffer unmasked, so the trailing symbols cover its
                // full byte values.
                buffer[digest.Length + seyvvw.vgnykc(2) + index] = value;
            }

            // The five appended symbols depend on every digest, code and payload byte through this
            // result.
            var hash = new seyqji(seyvvw.vgnykc(1540)).gfaipn(buffer, 0, buffer.Length);
            builder.Append(alphabet[hash[seyvvw.vgnykc(2)] % alphabetLength]);
            builder.Append(alphabet[hash[0] % alphabetLength]);
            builder.Append(alphabet[hash[seyvvw.vgnykc(44)] % alphabetLength]);
            builder.Append(alphabet[hash[seyvvw.vgnykc(34)] % alphabetLength]);
            builder.Append(alphabet[hash[seyvvw.vgnykc(74)] % alphabetLength]);

            return builder.ToString();
        }

        /// <summary>
        /// Returns the code stored in a key, or -1 when the key is too short or its code field does
        /// not decode.
        /// </summary>
        public static int yfaddy(string key)
        {
            key = key.Replace("", string.Empty);

            if (key.Length < seyvvw.vgnykc(83))
            {
                return -1;
            }

            var buffer = new byte[seyvvw.vgnykc(2)];
            for (var index = 0; index < seyvvw.vgnykc(2); ++index)
            {
                var symbol = key[index];

                buffer[index] = (byte) (symbol & seyvvw.vgnykc(28));
            }

            // Rebuilt with the same mask as in yfaddx, so XOR-ing it again gives back the stored
            // code.
            var check = BitConverter.ToInt32(buffer, 0) & seyvvw.vgnykc(1539);

            int code;
            if (!seyqje.svaeav(key.Substring(seyvvw.vgnykc(37), seyvvw.vgnykc(2)), alphabet, out code))
            {
                return -1;
            }

            return code ^ check;
        }

        /// <summary>
        /// Returns the payload bytes from a key. It returns an empty array when there is no payload
        /// section or when its length is not a whole number of fixed-width groups.
        /// </summary>
        public static byte[] yfaddz(string key)
        {
            key = key.Replace("", string.Empty);

            var length = key.Length - seyvvw.vgnykc(83);
            if (length <= 0)
            {
                return new byte[0];
            }

            // A partial group means the payload section cannot be split evenly, so nothing is
            // returned rather than a truncated result.
            if (length % seyvvw.vgnykc(6) != 0)
            {
                return new byte[0];
            }

            var result = new byte[length / seyvvw.vgnykc(6)];
            var section = key.Substring(seyvvw.vgnykc(49), length);

            for (var index = 0; index < section.Length; index += seyvvw.vgnykc(6))
            {
                int value;
                // A group that fails to decode leaves its slot at zero instead of stopping the
                // loop.
                if (seyqje.svaeav(section.Substring(index, seyvvw.vgnykc(6)), alphabet, out value))
                {
                    result[index / seyvvw.vgnykc(6)] = (byte) value;
                }
            }

            return result;
        }

        /// <summary>
        /// Checks a key against a digest and payload by recomputing what yfaddx would write. It
        /// returns false at the first mismatch, so later parts are never checked once one fails.
        /// </summary>
        public static bool yfadea(string key, byte[] digest, byte[] payload)
        {
            key = key.Replace("", string.Empty);

            if (key.Length < seyvvw.vgnykc(83))
            {
                return false;
            }

            if (payload == null)
            {
                payload = new byte[0];
            }

            var tableLength = table.Length;
            var alphabetLength = alphabet.Length;
            var buffer = new byte[digest.Length + seyvvw.vgnykc(2) + payload.Length];

            var index = 0;
            for (; index < digest.Length; index++)
            {
                var value = (int) digest[index];
                var entry = table[value % tableLength];

                var first = value ^ (entry & seyvvw.vgnykc(28));
                var second = value ^ ((entry >> seyvvw.vgnykc(8)) & seyvvw.vgnykc(28));
                var third = value ^ ((entry >> seyvvw.vgnykc(37)) & seyvvw.vgnykc(28));
                var fourth = value ^ ((entry >> seyvvw.vgnykc(82)) & seyvvw.vgnykc(28));
                var position = (byte) ((first | second) ^ (third | fourth)) % alphabetLength;

                var symbol = alphabet[position];
                // Each leading key character must equal the symbol derived from the matching
                // digest byte.
                if (symbol != key[index])
                {
                    return false;
                }

                buffer[index] = (byte) (symbol & seyvvw.vgnykc(28));
            }

            // The code field is copied from the key rather than recomputed, so the trailing checks
            // cover whatever code the key carries.
            for (var offset = 0; offset < seyvvw.vgnykc(2); offset++)
            {
                buffer[index + offset] = (byte) (key[index + offset] & seyvvw.vgnykc(28));
            }

            // The payload must match the bytes originally used, because the trailing symbols were
            // derived from them.
            for (var offset = 0; offset < payload.Length; offset++)
            {
                buffer[index + seyvvw.vgnykc(2) + offset] = payload[offset];
            }

            var hash = new seyqji(seyvvw.vgnykc(1540)).gfaipn(buffer, 0, buffer.Length);
            var keyLength = key.Length;

            // The five trailing key characters are each compared with a symbol picked from one
            // byte of this result.
            if (alphabet[hash[0] % alphabetLength] != key[keyLength - seyvvw.vgnykc(29)])
            {
                return false;
            }

            if (alphabet[hash[seyvvw.vgnykc(2)] % alphabetLength] != key[keyLength - seyvvw.vgnykc(2)])
            {
                return false;
            }

            if (alphabet[hash[seyvvw.vgnykc(34)] % alphabetLength] != key[keyLength - seyvvw.vgnykc(7)])
            {
                return false;
            }

            if (alphabet[hash[seyvvw.vgnykc(74)] % alphabetLength] != key[keyLength - seyvvw.vgnykc(6)])
            {
                return false;
            }

            return alphabet[hash[seyvvw.vgnykc(44)] % alphabetLength] == key[keyLength - 1];
        }

        /// <summary>
        /// Collects the selected license fields in a fixed order and throws
        /// InvalidOperationException when a selected field is empty. Fields whose flag is absent
        /// are skipped.
        /// </summary>
        public static byte[]
            yfadec(seyqio license,
                   seyqit options,
                   byte[] salt)
        {
            var parts = new List<string>();

            // Each flag is tested with a mask, so any combination of options can be selected.
            if ((options & seyqit.Header) == seyqit.Header)
            {
                var header = license.ymmshx;
                if (header.Length == 0)
                {
                    throw new InvalidOperationException("License key text is present but the Header not in LicenseOptions.");
                }

                parts.Add(header);
            }

            if ((options & seyqit.DevelopedDate) == seyqit.DevelopedDate)
            {
                var developed = license.ymmsic;
                if (developed.Length == 0)
                {
                    throw new InvalidOperationException(
                        "Developed by text is present but LicenseOptions.Licensee is not set.");
                }

                parts.AddRange(developed);
            }

            if ((options & seyqit.LicenseeCode) == seyqit.LicenseeCode)
            {
                var codes = license.ymmsid;
                if (codes.Length == 0)
                {
                    throw new InvalidOperationException(
                        "Licensee code is present but the Developed date is not set.");
                }

                parts.AddRange(codes);
            }

            if ((options & seyqit.LicenseeType) == seyqit.LicenseeType)
            {
                var type = license.ymmsie;
                if (type.Length == 0)
                {
                    throw new InvalidOperationException(
                        "Licensee type is present but licensee count is not set.");
                }

                parts.Add(type);
            }

            if ((options & seyqit.LicenseeCount) == seyqit.LicenseeCount)
            {
                var count = license.ymmsif;
                if (count.Length == 0)
                {
                    throw new InvalidOperationException(
                        "Licensee count is present but the licensee type not set.");
                }

                parts.Add(count);
            }

            if ((options & seyqit.Signature) == seyqit.Signature)
            {
                var released = license.ymmshq;
                if (released.Length == 0)
                {
                    throw new InvalidOperationException("Released date is missing but Signature in LicenseOptions.");
                }

                parts.Add(released);
            }

            return ComputeDigest(parts.ToArray(), salt);
        }

        /// <summary>
        /// Each part is prefixed with the salt, passed through gfaipn, and XOR-folded into one
        /// digest. Because XOR is order-free, reordering the parts gives the same digest, and two
        /// identical parts cancel each other out.
        /// </summary>
        private static byte[] ComputeDigest(string[] parts, byte[] salt)
        {
            var digest = new byte[seyvvw.vgnykc(37)];

            if (salt == null)
            {
                // A null salt acts as an empty prefix.
                salt = new byte[0];
            }

            var hasher = new seyqji(seyvvw.vgnykc(1540));
            for (var index = 0; index < parts.Length; index++)
            {
                var part = parts[index];

                var bytes = Encoding.UTF8.GetBytes(part);
                bytes = Concat(salt, bytes);

                var hash = hasher.gfaipn(bytes, 0, bytes.Length);
                // The result of gfaipn must be at least as long as the digest, since XorInto reads
                // one source byte for each target byte.
                digest = XorInto(digest, hash);
            }

            return digest;
        }

        /// <summary>
        /// Changes target in place and returns that same array.
        /// </summary>
        private static byte[] XorInto(byte[] target, byte[] source)
        {
            for (var index = 0; index < target.Length; index++)
            {
                target[index] ^= source[index];
            }

            return target;
        }

        /// <summary>
        /// Returns a new array holding first followed by second; neither input is changed.
        /// </summary>
        private static byte[] Concat(byte[] first, byte[] second)
        {
            var result = new byte[first.Length + second.Length];
            first.CopyTo(result, 0);
            second.CopyTo(result, first.Length);

            return result;
        }
    }
}
