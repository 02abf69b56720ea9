using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Implementation of the 128-bit MurmurHash3 algorithm (x64 variant).
    /// </summary>
    internal sealed class XXH64
    {
        // Block multiplier 1
        private static readonly ulong c1 = 0x87c37b91114253d5UL;

        // Block multiplier 2
        private static readonly ulong c2 = 0x4cf5ad432745937fUL;

        private readonly uint seed;

        private ulong h1;

        private ulong h2;

        /// <summary>
        ///     Creates a new instance of the hash with a seed.
        /// </summary>
        /// <remarks>
        ///     This method is intended for those who want to use same seed for a session of updates.
        /// </remarks>
        /// <param name="seed">Seed to initialize with.</param>
        public XXH64(int seed)
        {
            this.seed = (uint) seed;
        }

        /// <summary>
        ///     Creates a new instance of the hash with a randomly initalized seed.
        /// </summary>
        /// <remarks>
        ///     This method is intended for those who just want to use a random seed.
        /// </remarks>
        public XXH64()
        {
            var p = new RNGCryptoServiceProvider();
            var bytes = new byte[4];
            p.GetBytes(bytes);
            seed = (uint) BitConverter.ToInt32(bytes, 0);
        }

        /// <summary>
        ///     Returns the 16-byte array representation of the hash result.
        /// </summary>
        public byte[] Hash64
        {
            get
            {
                var randomGeneratedHash = new byte[16];
                Array.Copy(BitConverter.GetBytes(h1), 0, randomGeneratedHash, 0, 8);
                Array.Copy(BitConverter.GetBytes(h2), 0, randomGeneratedHash, 8, 8);
                return randomGeneratedHash;
            }
        }

        #region Query

        /// <summary>
        ///     Get calculated result.
        /// </summary>
        /// <param name="bytes">Bytes to digest.</param>
        /// <param name="offset">Offset in which to begin the digest.</param>
        /// <param name="size">Size of the digest.</param>
        /// <returns>Byte array representation of the hash result.</returns>
        public byte[] GetHash(byte[] bytes, int offset, int size)
        {
            if (bytes is null) throw new ArgumentNullException(nameof(bytes));

            if (offset < 0) throw new ArgumentOutOfRangeException();

            if (size < 0 || size > bytes.Length) throw new ArgumentException();

            if (bytes.Length - size < offset) throw new ArgumentException();

            ProcessBytes(bytes, offset, size);
            return Hash64;
        }

        /// <summary>
        ///     Returns Guid of the hash result.
        /// </summary>
        /// <returns>Guid of the hash result.</returns>
        public Guid GetGuid()
        {
            return new Guid(Hash64);
        }

        #endregion

        #region Implementation

        /// <summary>
        ///     Computes the hash of the given bytes, starting from the seed.
        /// </summary>
        /// <param name="bytes">Bytes to process.</param>
        /// <param name="offset">Offset in which to begin the digest.</param>
        /// <param name="size">Size of the digest.</param>
        private void ProcessBytes(byte[] bytes, int offset, int size)
        {
            var blockCount = size / 16;

            h1 = seed;
            h2 = seed;

            unchecked
            {
                for (var i = 0; i < blockCount; ++i)
                {
                    /* Process a 16-byte block */
                    var k1 = BitOperations.ToUInt64(bytes, offset + 8 * (2 * i));
                    var k2 = BitOperations.ToUInt64(bytes, offset + 8 * (2 * i + 1));

                    k1 *= c1;
                    k1 = BitOperations.RotateLeft(k1, 31);
                    k1 *= c2;
                    h1 ^= k1;

                    h1 = BitOperations.RotateLeft(h1, 27);
                    h1 += h2;
                    h1 = h1 * 5 + 0x52dce729;

                    k2 *= c2;
                    k2 = BitOperations.RotateLeft(k2, 33);
                    k2 *= c1;
                    h2 ^= k2;

                    h2 = BitOperations.RotateLeft(h2, 31);
                    h2 += h1;
                    h2 = h2 * 5 + 0x38495ab5;
                }

                var tail = offset + blockCount * 16;
                var remainder = size & 15;

                if (remainder > 8)
                {
                    ulong k2 = 0;
                    if (remainder >= 15) k2 ^= (ulong) bytes[tail + 14] << 48;
                    if (remainder >= 14) k2 ^= (ulong) bytes[tail + 13] << 40;
                    if (remainder >= 13) k2 ^= (ulong) bytes[tail + 12] << 32;
                    if (remainder >= 12) k2 ^= (ulong) bytes[tail + 11] << 24;
                    if (remainder >= 11) k2 ^= (ulong) bytes[tail + 10] << 16;
                    if (remainder >= 10) k2 ^= (ulong) bytes[tail + 9] << 8;
                    k2 ^= bytes[tail + 8];

                    k2 *= c2;
                    k2 = BitOperations.RotateLeft(k2, 33);
                    k2 *= c1;
                    h2 ^= k2;
                }

                if (remainder > 0)
                {
                    ulong k1 = 0;
                    if (remainder >= 8) k1 ^= (ulong) bytes[tail + 7] << 56;
                    if (remainder >= 7) k1 ^= (ulong) bytes[tail + 6] << 48;
                    if (remainder >= 6) k1 ^= (ulong) bytes[tail + 5] << 40;
                    if (remainder >= 5) k1 ^= (ulong) bytes[tail + 4] << 32;
                    if (remainder >= 4) k1 ^= (ulong) bytes[tail + 3] << 24;
                    if (remainder >= 3) k1 ^= (ulong) bytes[tail + 2] << 16;
                    if (remainder >= 2) k1 ^= (ulong) bytes[tail + 1] << 8;
                    k1 ^= bytes[tail];

                    k1 *= c1;
                    k1 = BitOperations.RotateLeft(k1, 31);
                    k1 *= c2;
                    h1 ^= k1;
                }

                h1 ^= (ulong) size;
                h2 ^= (ulong) size;

                h1 += h2;
                h2 += h1;

                h1 = FMix(h1);
                h2 = FMix(h2);

                h1 += h2;
                h2 += h1;
            }
        }

        /// <summary>
        ///     Final avalanche mix of a 64-bit value.
        /// </summary>
        /// <param name="k">Value to mix.</param>
        /// <returns>Mixed value.</returns>
        private static ulong FMix(ulong k)
        {
            unchecked
            {
                k ^= k >> 33;
                k *= 0xff51afd7ed558ccdUL;
                k ^= k >> 33;
                k *= 0xc4ceb9fe1a85ec53UL;
                k ^= k >> 33;
            }

            return k;
        }

        #endregion
    }

    /// <summary>
    ///     Bit helpers used by the hash implementation.
    /// </summary>
    internal static class BitOperations
    {
        /// <summary>
        ///     Circular left shift.
        /// </summary>
        /// <param name="v">Value to shift.</param>
        /// <param name="n">Number of bits to shift.</param>
        /// <returns>Returns shifted value.</returns>
        public static ulong RotateLeft(ulong v, int n)
        {
            return (v << (n & 63)) | (v >> (64 - (n & 63)));
        }

        /// <summary>
        ///     Constructs a <see cref="UInt64" /> value from bytes of the given byte array, and starting at the designated offset.
        /// </summary>
        /// <param name="bytes">
        ///     The byte array containing data used to construct the returned <see cref="UInt64" />.
        /// </param>
        /// <param name="offset">
        ///     The offset into the array where the data used to construct the returned <see cref="UInt64" />
        ///     is found.
        /// </param>
        /// <returns>The value read from the array.</returns>
        public static ulong ToUInt64(byte[] bytes, int offset)
        {
            return BitConverter.ToUInt64(bytes, offset);
        }
    }
}
