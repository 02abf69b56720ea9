/*
 * Computes a seeded 128-bit non-cryptographic hash over a byte range and returns it as 16 bytes or
 * a Guid. ComputeHash validates the range, then CompXor resets both 64-bit state words from the
 * seed, mixes whole 16-byte blocks, folds in the remaining 0–15 bytes, and finishes with the
 * length and FinalMix. The state lives in instance fields, so HashValue and ComputeGuid report the
 * result of the most recent ComputeHash, and one instance should not serve overlapping calls.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class FileAccess
    {
        /// <summary>
        /// Both state words are set from the seed at the start of each CompXor call, so equal seeds
        /// and equal input give equal hashes.
        /// </summary>
        private uint _seed;

        private ulong _hash1;

        private ulong _hash2;

        private static ulong _p1 = 0x87C37B91114253D5UL;

        private static ulong _p2 = 0x4CF5AD432745937FUL;

        /// <summary>
        /// Four random bytes form the seed, so two default instances usually hash the same input
        /// differently.
        /// </summary>
        public FileAccess()
        {
            var random = new Random();
            var array = new byte[4];
            random.NextBytes(array);
            _seed = (uint) BitConverter.ToInt32(array, 0);
        }

        public FileAccess(int seed)
        {
            _seed = (uint) seed;
        }

        public byte[] ComputeHash(byte[] array, int ibStart, int cbSize)
        {
            if (array == null) throw new ArgumentNullException("Array cannot be null");
            if (ibStart < 0) throw new ArgumentOutOfRangeException();
            if (cbSize < 0 || cbSize > array.Length) throw new ArgumentException();
            // With the previous check this ensures ibStart + cbSize <= array.Length; for example,
            // length 10 and cbSize 4 allow ibStart up to 6.
            if (array.Length - cbSize < ibStart) throw new ArgumentException();
            CompXor(array, ibStart, cbSize);
            return HashValue;
        }

        public Guid ComputeGuid()
        {
            return new Guid(HashValue);
        }

        private void CompXor(byte[] data, int ibStart, int cbSize)
        {
            // Count of whole 16-byte blocks; each block supplies one 64-bit word to each half of
            // the state, read in platform byte order by BitConverter.
            var num = cbSize / 16;
            _hash1 = _seed;
            _hash2 = _seed;
            for (var i = 0; i < num; i++)
            {
                var num3 = IoWriteUtilities.ReadUInt64(data, ibStart + 8 * (2 * i));
                var num4 = IoWriteUtilities.ReadUInt64(data, ibStart + 8 * (2 * i + 1));

                num3 *= _p1;
                num3 = IoWriteUtilities.RotateLeft(num3, 31);
                num3 *= _p2;
                _hash1 ^= num3;
                _hash1 = IoWriteUtilities.RotateLeft(_hash1, 27);
                _hash1 += _hash2;
                _hash1 = _hash1 * 5 + 0x52DCE729;

                num4 *= _p2;
                num4 = IoWriteUtilities.RotateLeft(num4, 33);
                num4 *= _p1;
                _hash2 ^= num4;
                _hash2 = IoWriteUtilities.RotateLeft(_hash2, 31);
                _hash2 += _hash1;
                _hash2 = _hash2 * 5 + 0x38495AB5;
            }

            // For example, cbSize 21 gives one block and rest 5, so bytes ibStart+16 to ibStart+20
            // all go into tail1, tail2 stays zero, and _hash2 gets no tail mixing. In both
            // cascades, byte k of its word lands at bit 8*k.
            var num7 = ibStart + num * 16;
            var rest = cbSize & 15;
            var tail1 = 0UL;
            var tail2 = 0UL;

            if (rest >= 15) tail2 ^= (ulong) data[num7 + 14] << 48;
            if (rest >= 14) tail2 ^= (ulong) data[num7 + 13] << 40;
            if (rest >= 13) tail2 ^= (ulong) data[num7 + 12] << 32;
            if (rest >= 12) tail2 ^= (ulong) data[num7 + 11] << 24;
            if (rest >= 11) tail2 ^= (ulong) data[num7 + 10] << 16;
            if (rest >= 10) tail2 ^= (ulong) data[num7 + 9] << 8;
            if (rest >= 9)
            {
                tail2 ^= data[num7 + 8];
                tail2 *= _p2;
                tail2 = IoWriteUtilities.RotateLeft(tail2, 33);
                tail2 *= _p1;
                _hash2 ^= tail2;
            }

            if (rest >= 8) tail1 ^= (ulong) data[num7 + 7] << 56;
            if (rest >= 7) tail1 ^= (ulong) data[num7 + 6] << 48;
            if (rest >= 6) tail1 ^= (ulong) data[num7 + 5] << 40;
            if (rest >= 5) tail1 ^= (ulong) data[num7 + 4] << 32;
            if (rest >= 4) tail1 ^= (ulong) data[num7 + 3] << 24;
            if (rest >= 3) tail1 ^= (ulong) data[num7 + 2] << 16;
            if (rest >= 2) tail1 ^= (ulong) data[num7 + 1] << 8;
            if (rest >= 1)
            {
                tail1 ^= data[num7];
                tail1 *= _p1;
                tail1 = IoWriteUtilities.RotateLeft(tail1, 31);
                tail1 *= _p2;
                _hash1 ^= tail1;
            }

            // Mixing in the length separates inputs whose blocks and tails mix identically, such
            // as data that differs only by a trailing zero byte.
            _hash1 ^= (ulong) cbSize;
            _hash2 ^= (ulong) cbSize;
            _hash1 += _hash2;
            _hash2 += _hash1;
            _hash1 = FinalMix(_hash1);
            _hash2 = FinalMix(_hash2);
            _hash1 += _hash2;
            _hash2 += _hash1;
        }

        /// <summary>
        /// Alternating xor-shifts and multiplications make a change in any input bit alter many
        /// output bits.
        /// </summary>
        private static ulong FinalMix(ulong data)
        {
            data ^= data >> 33;
            data *= 0xFF51AFD7ED558CCDUL;
            data ^= data >> 33;
            data *= 0xC4CEB9FE1A85EC53UL;
            data ^= data >> 33;
            return data;
        }

        /// <summary>
        /// Each read builds a fresh 16-byte array, with _hash1 in bytes 0–7 and _hash2 in bytes
        /// 8–15, each in BitConverter's platform byte order.
        /// </summary>
        public byte[] HashValue
        {
            get
            {
                var array = new byte[16];
                var sourceArray = BitConverter.GetBytes(_hash1);
                var sourceArray2 = BitConverter.GetBytes(_hash2);
                Array.Copy(sourceArray, 0, array, 0, 8);
                Array.Copy(sourceArray2, 0, array, 8, 8);
                return array;
            }
        }
    }

    internal static class IoWriteUtilities
    {
        public static ulong RotateLeft(ulong original, int bits)
        {
            // Masking with 0x3F keeps both shift counts in 0–63. With bits 0, both shifts are 0,
            // so the value is ORed with itself and returned unchanged.
            return (original << (bits & 0x3F)) | (original >> ((64 - bits) & 0x3F));
        }

        public static ulong ReadUInt64(byte[] data, int offset)
        {
            return BitConverter.ToUInt64(data, offset);
        }
    }
}
