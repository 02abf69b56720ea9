/*
 * Computes a two-lane 64-bit hash over a byte range and exposes it as bytes or a Guid. ComputeHash
 * checks the range. HashCore then resets both lanes from the seed, mixes full blocks, folds in the
 * leftover bytes and finalizes with the length and FinalMix. Results live in instance fields, so
 * Hash and ToGuid reflect the last ComputeHash call, and an instance should not be shared across
 * threads.
 */
using System;
using System.Text;
namespace IronPdf.Extensions
{
    internal sealed class MurmurHash128
    {
        /// <summary>
        /// Copies the bytes of hash1 and then hash2 into a new array on every read, in the machine
        /// byte order that BitConverter returns.
        /// </summary>
        public byte[] Hash
        {
            get
            {
                byte[] result = new byte[ywnjqh.llstbb(37)];
                Array.Copy(BitConverter.GetBytes(hash1), ywnjqh.llstbb(0), result, ywnjqh.llstbb(0), ywnjqh.llstbb(8));
                Array.Copy(BitConverter.GetBytes(hash2), ywnjqh.llstbb(0), result, ywnjqh.llstbb(8), ywnjqh.llstbb(8));
                return result;
            }
        }
        private uint seed;
        private ulong hash1, hash2;
        /// <summary>
        /// The seed comes from a time-seeded Random, so instances built this way generally hash the
        /// same input differently; use the int overload for repeatable results.
        /// </summary>
        public MurmurHash128()
        {
            Random random = new Random();
            byte[] bytes = new byte[ywnjqh.llstbb(2)];
            random.NextBytes(bytes);
            seed = (uint) BitConverter.ToInt32(bytes, ywnjqh.llstbb(0));
        }
        public MurmurHash128(int seed)
        {
            // The cast keeps the bit pattern, so a negative seed such as -1 becomes 4294967295
            // rather than failing.
            this.seed = (uint) seed;
        }
        public byte[] ComputeHash(byte[] data, int offset, int count)
        {
            if (data == null)
            {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61746), ywnjqh.llstbb(1548)));
            }
            if (offset < ywnjqh.llstbb(0))
            {
                throw new ArgumentOutOfRangeException();
            }
            if (count < ywnjqh.llstbb(0) || count > data.Length)
            {
                throw new ArgumentException();
            }
            // Written as a subtraction so that offset + count cannot overflow. For a 10-byte array
            // with count 4, offset 7 fails because 6 < 7, while offset 6 passes.
            if (data.Length - count < offset)
            {
                throw new ArgumentException();
            }
            HashCore(data, offset, count);
            return Hash;
        }
        public Guid ToGuid()
        {
            // Guid's byte-array constructor throws ArgumentException unless given exactly 16
            // bytes, so this depends on the length that Hash builds.
            return new Guid(Hash);
        }
        private void HashCore(byte[] data, int offset, int count)
        {
            int blockCount = count / ywnjqh.llstbb(37);
            // Both lanes restart from the seed on each call, so earlier inputs never carry into a
            // new hash. With count zero, no block or tail step runs.
            hash1 = seed;
            hash2 = seed;
            for (int block = ywnjqh.llstbb(0); block < blockCount; block += ywnjqh.llstbb(1))
            {
                // Each block supplies two ulongs read in machine byte order, so the same bytes
                // hash differently on big-endian hardware.
                ulong k1 = BitHelper.ReadUInt64(data, offset + ywnjqh.llstbb(8) * (ywnjqh.llstbb(6) * block));
                ulong k2 = BitHelper.ReadUInt64(data, offset + ywnjqh.llstbb(8) * (ywnjqh.llstbb(6) * block + ywnjqh.llstbb(1)));
                k1 *= multiplier1;
                k1 = BitHelper.RotateLeft(k1, ywnjqh.llstbb(89));
                k1 *= multiplier2;
                hash1 ^= k1;
                hash1 = BitHelper.RotateLeft(hash1, ywnjqh.llstbb(85));
                // hash1 takes in hash2 before hash2 is updated, and hash2 then takes in the new
                // hash1; swapping these steps changes every result.
                hash1 += hash2;
                hash1 = hash1 * (ulong) ywnjqh.llstbb(29) + (ulong) ywnjqh.llstbb(1550);
                k2 *= multiplier2;
                k2 = BitHelper.RotateLeft(k2, ywnjqh.llstbb(50));
                k2 *= multiplier1;
                hash2 ^= k2;
                hash2 = BitHelper.RotateLeft(hash2, ywnjqh.llstbb(89));
                hash2 += hash1;
                hash2 = hash2 * (ulong) ywnjqh.llstbb(29) + (ulong) ywnjqh.llstbb(1549);
            }
            int tail = offset + blockCount * ywnjqh.llstbb(37);
            int remainder = count & ywnjqh.llstbb(44);
            ulong tail1 = (ulong) ywnjqh.llstbb(0);
            ulong tail2 = (ulong) ywnjqh.llstbb(0);
            // The conditions cascade like switch fall-through. A remainder of 15 runs every
            // branch, while 9 runs the tail2 finish and all tail1 steps. Xor places each byte
            // because every target position starts at zero.
            if (remainder >= 15)
            {
                tail2 ^= (ulong) data[tail + ywnjqh.llstbb(75)] << ywnjqh.llstbb(98);
            }
            if (remainder >= 14)
            {
                tail2 ^= (ulong) data[tail + ywnjqh.llstbb(74)] << ywnjqh.llstbb(94);
            }
            if (remainder >= 13)
            {
                tail2 ^= (ulong) data[tail + ywnjqh.llstbb(73)] << ywnjqh.llstbb(38);
            }
            if (remainder >= 12)
            {
                tail2 ^= (ulong) data[tail + ywnjqh.llstbb(4)] << ywnjqh.llstbb(82);
            }
            if (remainder >= 11)
            {
                tail2 ^= (ulong) data[tail + ywnjqh.llstbb(17)] << ywnjqh.llstbb(37);
            }
            if (remainder >= 10)
            {
                tail2 ^= (ulong) data[tail + ywnjqh.llstbb(34)] << ywnjqh.llstbb(8);
            }
            if (remainder >= 9)
            {
                tail2 ^= data[tail + ywnjqh.llstbb(8)];
                tail2 *= multiplier2;
                tail2 = BitHelper.RotateLeft(tail2, ywnjqh.llstbb(50));
                tail2 *= multiplier1;
                hash2 ^= tail2;
            }
            if (remainder >= 8)
            {
                tail1 ^= (ulong) data[tail + ywnjqh.llstbb(35)] << ywnjqh.llstbb(106);
            }
            if (remainder >= 7)
            {
                tail1 ^= (ulong) data[tail + ywnjqh.llstbb(5)] << ywnjqh.llstbb(98);
            }
            if (remainder >= 6)
            {
                tail1 ^= (ulong) data[tail + ywnjqh.llstbb(29)] << ywnjqh.llstbb(94);
            }
            if (remainder >= 5)
            {
                tail1 ^= (ulong) data[tail + ywnjqh.llstbb(2)] << ywnjqh.llstbb(38);
            }
            if (remainder >= 4)
            {
                tail1 ^= (ulong) data[tail + ywnjqh.llstbb(7)] << ywnjqh.llstbb(82);
            }
            if (remainder >= 3)
            {
                tail1 ^= (ulong) data[tail + ywnjqh.llstbb(6)] << ywnjqh.llstbb(37);
            }
            if (remainder >= 2)
            {
                tail1 ^= (ulong) data[tail + ywnjqh.llstbb(1)] << ywnjqh.llstbb(8);
            }
            if (remainder >= 1)
            {
                tail1 ^= data[tail];
                tail1 *= multiplier1;
                tail1 = BitHelper.RotateLeft(tail1, ywnjqh.llstbb(89));
                tail1 *= multiplier2;
                hash1 ^= tail1;
            }
            // Mixing in count separates inputs that differ only by trailing zero bytes, which the
            // tail steps alone leave unchanged.
            hash1 ^= (ulong) count;
            hash2 ^= (ulong) count;
            hash1 += hash2;
            hash2 += hash1;
            hash1 = FinalMix(hash1);
            hash2 = FinalMix(hash2);
            hash1 += hash2;
            hash2 += hash1;
        }
        /// <summary>
        /// Alternates xor-shifts and multiplies to spread bits across the whole word before the
        /// final cross-adds.
        /// </summary>
        private static ulong FinalMix(ulong value)
        {
            value ^= value >> ywnjqh.llstbb(50);
            value *= (ulong) ywnjqh.llstbc(1);
            value ^= value >> ywnjqh.llstbb(50);
            value *= (ulong) ywnjqh.llstbc(2);
            value ^= value >> ywnjqh.llstbb(50);
            return value;
        }
        /// <summary>
        /// These are static and shared by all instances, and they are initialized before first use
        /// despite their place at the end of the class.
        /// </summary>
        private static ulong multiplier1 = (ulong) ywnjqh.llstbc(3), multiplier2 = (ulong) ywnjqh.llstbc(4);
    }
}
