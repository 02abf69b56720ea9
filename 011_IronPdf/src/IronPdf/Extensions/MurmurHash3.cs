using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// 128-bit MurmurHash3 over a byte array.
    /// </summary>
    internal sealed class MurmurHash3
    {
        private uint seed;
        private ulong h1;
        private ulong h2;

        /// <summary>
        /// Gets the current hash value as a byte array of length 16.
        /// </summary>
        public byte[] Hash
        {
            get
            {
                byte[] array = new byte[tomokh.bfpxhg(37)];
                Array.Copy(BitConverter.GetBytes(h1), tomokh.bfpxhg(0), array, tomokh.bfpxhg(0), tomokh.bfpxhg(8));
                Array.Copy(BitConverter.GetBytes(h2), tomokh.bfpxhg(0), array, tomokh.bfpxhg(8), tomokh.bfpxhg(8));
                return array;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:IronPdf.Extensions.MurmurHash3" /> class with a random seed.
        /// </summary>
        public MurmurHash3()
        {
            Random random = new Random();
            byte[] array = new byte[tomokh.bfpxhg(2)];
            random.NextBytes(array);
            this.seed = (uint)BitConverter.ToInt32(array, tomokh.bfpxhg(0));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:IronPdf.Extensions.MurmurHash3" /> class.
        /// </summary>
        /// <param name="seed">The seed value to use for this hashing instance.</param>
        public MurmurHash3(int seed)
        {
            this.seed = (uint)seed;
        }

        /// <summary>
        /// Computes the Murmur hash for the array of bytes provided.
        /// </summary>
        /// <param name="array">The input to hash.</param>
        /// <param name="ibStart">The offset into the byte array at which to begin.</param>
        /// <param name="cbSize">The number of bytes of the array to use in the hash.</param>
        /// <returns>The hashed value.</returns>
        /// <exception cref="T:System.ArgumentNullException">
        ///     The byte array is null.
        ///     </exception>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        ///     The start position ibStart is negative.
        ///     </exception>
        /// <exception cref="T:System.ArgumentException">
        ///     cbSize is outside the bounds of the array.
        ///     </exception>
        public byte[] ComputeHash(byte[] array, int ibStart, int cbSize)
        {
            if (array == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 61881), tomokh.bfpxhg(1188)));
            }

            if (ibStart < tomokh.bfpxhg(0))
            {
                throw new ArgumentOutOfRangeException();
            }

            if (cbSize < tomokh.bfpxhg(0) || cbSize > array.Length)
            {
                throw new ArgumentException();
            }

            if (array.Length - cbSize < ibStart)
            {
                throw new ArgumentException();
            }

            HashCore(array, ibStart, cbSize);
            return Hash;
        }

        /// <summary>
        /// Gets the current calculated hash as a <see cref="T:System.Guid" />.
        /// </summary>
        /// <returns>A new <see cref="T:System.Guid" /> with the calculated hash value.</returns>
        public Guid ToGuid()
        {
            return new Guid(Hash);
        }

        /// <summary>
        /// Uses <see cref="BitConverter" /> to read the blocks.
        /// </summary>
        private void HashCore(byte[] data, int offset, int length)
        {
            int blockCount = length / tomokh.bfpxhg(37);
            h1 = seed;
            h2 = seed;

            for (int block = tomokh.bfpxhg(0); block < blockCount; block += tomokh.bfpxhg(1))
            {
                ulong k1 = MurmurHashHelpers.ReadUInt64(data, offset + tomokh.bfpxhg(8) * (tomokh.bfpxhg(6) * block));
                ulong k2 = MurmurHashHelpers.ReadUInt64(data, offset + tomokh.bfpxhg(8) * (tomokh.bfpxhg(6) * block + tomokh.bfpxhg(1)));

                k1 *= C1;
                k1 = MurmurHashHelpers.RotateLeft(k1, tomokh.bfpxhg(89));
                k1 *= C2;
                h1 ^= k1;
                h1 = MurmurHashHelpers.RotateLeft(h1, tomokh.bfpxhg(85));
                h1 += h2;
                h1 = h1 * (ulong)tomokh.bfpxhg(29) + (ulong)tomokh.bfpxhg(1190);

                k2 *= C2;
                k2 = MurmurHashHelpers.RotateLeft(k2, tomokh.bfpxhg(50));
                k2 *= C1;
                h2 ^= k2;
                h2 = MurmurHashHelpers.RotateLeft(h2, tomokh.bfpxhg(89));
                h2 += h1;
                h2 = h2 * (ulong)tomokh.bfpxhg(29) + (ulong)tomokh.bfpxhg(1189);
            }

            int tailOffset = offset + blockCount * tomokh.bfpxhg(37);
            ulong tail1 = (ulong)tomokh.bfpxhg(0);
            ulong tail2 = (ulong)tomokh.bfpxhg(0);
            int remainder = length & tomokh.bfpxhg(44);

            if (remainder >= 9)
            {
                if (remainder >= 15)
                {
                    tail2 ^= (ulong)data[tailOffset + tomokh.bfpxhg(75)] << tomokh.bfpxhg(98);
                }

                if (remainder >= 14)
                {
                    tail2 ^= (ulong)data[tailOffset + tomokh.bfpxhg(74)] << tomokh.bfpxhg(94);
                }

                if (remainder >= 13)
                {
                    tail2 ^= (ulong)data[tailOffset + tomokh.bfpxhg(73)] << tomokh.bfpxhg(38);
                }

                if (remainder >= 12)
                {
                    tail2 ^= (ulong)data[tailOffset + tomokh.bfpxhg(4)] << tomokh.bfpxhg(82);
                }

                if (remainder >= 11)
                {
                    tail2 ^= (ulong)data[tailOffset + tomokh.bfpxhg(17)] << tomokh.bfpxhg(37);
                }

                if (remainder >= 10)
                {
                    tail2 ^= (ulong)data[tailOffset + tomokh.bfpxhg(34)] << tomokh.bfpxhg(8);
                }

                tail2 ^= data[tailOffset + tomokh.bfpxhg(8)];
                tail2 *= C2;
                tail2 = MurmurHashHelpers.RotateLeft(tail2, tomokh.bfpxhg(50));
                tail2 *= C1;
                h2 ^= tail2;
            }

            if (remainder >= 1)
            {
                if (remainder >= 8)
                {
                    tail1 ^= (ulong)data[tailOffset + tomokh.bfpxhg(35)] << tomokh.bfpxhg(106);
                }

                if (remainder >= 7)
                {
                    tail1 ^= (ulong)data[tailOffset + tomokh.bfpxhg(5)] << tomokh.bfpxhg(98);
                }

                if (remainder >= 6)
                {
                    tail1 ^= (ulong)data[tailOffset + tomokh.bfpxhg(29)] << tomokh.bfpxhg(94);
                }

                if (remainder >= 5)
                {
                    tail1 ^= (ulong)data[tailOffset + tomokh.bfpxhg(2)] << tomokh.bfpxhg(38);
                }

                if (remainder >= 4)
                {
                    tail1 ^= (ulong)data[tailOffset + tomokh.bfpxhg(7)] << tomokh.bfpxhg(82);
                }

                if (remainder >= 3)
                {
                    tail1 ^= (ulong)data[tailOffset + tomokh.bfpxhg(6)] << tomokh.bfpxhg(37);
                }

                if (remainder >= 2)
                {
                    tail1 ^= (ulong)data[tailOffset + tomokh.bfpxhg(1)] << tomokh.bfpxhg(8);
                }

                tail1 ^= data[tailOffset];
                tail1 *= C1;
                tail1 = MurmurHashHelpers.RotateLeft(tail1, tomokh.bfpxhg(89));
                tail1 *= C2;
                h1 ^= tail1;
            }

            h1 ^= (ulong)length;
            h2 ^= (ulong)length;
            h1 += h2;
            h2 += h1;
            h1 = FinalMix(h1);
            h2 = FinalMix(h2);
            h1 += h2;
            h2 += h1;
        }

        private static ulong FinalMix(ulong value)
        {
            value ^= value >> tomokh.bfpxhg(50);
            value *= (ulong)tomokh.bfpxhh(0);
            value ^= value >> tomokh.bfpxhg(50);
            value *= (ulong)tomokh.bfpxhh(1);
            value ^= value >> tomokh.bfpxhg(50);
            return value;
        }

        private static ulong C1 = (ulong)tomokh.bfpxhh(2);
        private static ulong C2 = (ulong)tomokh.bfpxhh(3);
    }
}
