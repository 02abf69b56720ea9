/*
 * Computes a 128-bit keyed hash of a byte slice and returns it as bytes or as a Guid. The hash
 * keeps two 64-bit lanes, hash1 and hash2, which every call resets to the instance's seed. The
 * input is read in whole blocks of two 64-bit words, then a tail of 0 to 15 bytes, and the result
 * goes through a final mix. Hash and ToGuid only read the lanes, so they reflect the last
 * ComputeHash call. Two instances give the same output for the same bytes only if they share a
 * seed.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class Hash128Generator
    {
        /// <summary>
        /// Set once by a constructor; every hash starts both lanes from it.
        /// </summary>
        private UInt32 seed; 
        private UInt64 hash1;
        private UInt64 hash2;
        private static UInt64 Multiplier1 = (ulong)wxfbbf.ohecws(2);
        private static UInt64 Multiplier2 = (ulong)wxfbbf.ohecws(3);
        /// <summary>
        /// Packs hash1's bytes at the start of a new array and hash2's at a second offset. Each
        /// access returns a fresh array, so callers may modify it.
        /// </summary>
        public Byte[] Hash
        {
            get
            {
                Byte[] result = new Byte[wxfbbf.ohecwr(37)];
                BitConverter.GetBytes(hash2).CopyTo(result, wxfbbf.ohecwr(8));
                BitConverter.GetBytes(hash1).CopyTo(result, wxfbbf.ohecwr(0));
                return result;
            }
        }
        /// <summary>
        /// Seeds from System.Random, so two instances made this way usually hash the same data
        /// differently. Use the Int32 constructor when results must be repeatable.
        /// </summary>
        public Hash128Generator()
        {
            Random random = new Random();
            Byte[] seedBytes = new Byte[wxfbbf.ohecwr(2)];
            random.NextBytes(seedBytes);
           
            seed = (uint)BitConverter.ToInt32(seedBytes, wxfbbf.ohecwr(0));
        }

        /// <summary>
        /// The cast reinterprets the bits, so a negative seed such as -1 becomes uint.MaxValue
        /// rather than throwing.
        /// </summary>
        public Hash128Generator(Int32 seedValue)
        {
            seed = (UInt32)seedValue;
        }
        /// <summary>
        /// Validates the slice before hashing. For example, with data length 10, offset 4 and count
        /// 8, the check 10 - 8 = 2 &lt; 4 fails, so it throws ArgumentException. A count of 0 is
        /// allowed and hashes only the length and seed.
        /// </summary>
        public Byte[] ComputeHash(Byte[] data, Int32 offset, Int32 count)
        {
            if (data is null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("ᤤᤳᤠᤠᤣᤴ", 61780), wxfbbf.ohecwr(1196)));
            }
            if (offset < wxfbbf.ohecwr(0))
            {
                throw new ArgumentOutOfRangeException();
            }
            if (count < wxfbbf.ohecwr(0) || count > data.Length)
            {
                throw new ArgumentException();
            }
            if (data.Length - count < offset)
            {
                throw new ArgumentException();
            }
            HashCore(data, offset, count);
            return Hash;
        }
        public Guid ToGuid()
        {
            return new Guid(Hash);
        }
        private void HashCore(Byte[] data, Int32 offset, Int32 count)
        {
            // Resetting both lanes here is what makes each ComputeHash call independent of earlier
            // calls.
            hash1 = seed;
            hash2 = seed;
            UInt64 k1, k2;
            Int32 blockCount = count / wxfbbf.ohecwr(37);
            for (int block = wxfbbf.ohecwr(0); block < blockCount; block++)
            {

                // Each block supplies two consecutive 64-bit words at the block's start. k1 feeds
                // hash1 and k2 feeds hash2, each through multiply, rotate and multiply, with the
                // two lanes feeding into each other.
                k1 = BitHelper.ReadUInt64(data, offset + wxfbbf.ohecwr(8) * (wxfbbf.ohecwr(6) * block));

                k2 = BitHelper.ReadUInt64(data, offset + wxfbbf.ohecwr(8) * (wxfbbf.ohecwr(6) * block + wxfbbf.ohecwr(1)));

                k1 *= Multiplier1;
                k1 = BitHelper.RotateLeft(k1, wxfbbf.ohecwr(89));
                k1 *= Multiplier2;
                hash1 ^= k1;

                hash1 = BitHelper.RotateLeft(hash1, wxfbbf.ohecwr(85));
                hash1 += hash2;
                hash1 = hash1 * (ulong)wxfbbf.ohecwr(29) + (ulong)wxfbbf.ohecwr(1198);

                k2 *= Multiplier2;
                k2 = BitHelper.RotateLeft(k2, wxfbbf.ohecwr(50));
                k2 *= Multiplier1;
                hash2 ^= k2;

                hash2 = BitHelper.RotateLeft(hash2, wxfbbf.ohecwr(89));
                hash2 += hash1;
                hash2 = hash2 * (ulong)wxfbbf.ohecwr(29) + (ulong)wxfbbf.ohecwr(1197);
            }
            // Moves offset past the whole blocks so the tail cases index from the first leftover
            // byte.
            offset += blockCount * wxfbbf.ohecwr(37);
            k1 = (UInt64)wxfbbf.ohecwr(0);
            k2 = (UInt64)wxfbbf.ohecwr(0);
            
            // The cases fall through from the highest down, so every leftover byte is folded in.
            // For example, a 3-byte tail runs cases 3, 2, 1 and 0. Bytes in the upper half of the
            // tail build k2, which is mixed into hash2 at case 9. Bytes in the lower half build
            // k1, mixed into hash1 at case 1.
            var remainder = count & wxfbbf.ohecwr(44);
            switch (remainder)
            {
                case 15:
                    k2 ^= (UInt64)data[offset + wxfbbf.ohecwr(75)] << wxfbbf.ohecwr(98);
                    goto case 14;
                case 14:
                    k2 ^= (UInt64)data[offset + wxfbbf.ohecwr(74)] << wxfbbf.ohecwr(94);
                    goto case 13;
                case 13:
                    k2 ^= (UInt64)data[offset + wxfbbf.ohecwr(73)] << wxfbbf.ohecwr(38);
                    goto case 12;
                case 12:
                    k2 ^= (UInt64)data[offset + wxfbbf.ohecwr(4)] << wxfbbf.ohecwr(82);
                    goto case 11;
                case 11:
                    k2 ^= (UInt64)data[offset + wxfbbf.ohecwr(17)] << wxfbbf.ohecwr(37);
                    goto case 10;
                case 10:
                    k2 ^= (UInt64)data[offset + wxfbbf.ohecwr(34)] << wxfbbf.ohecwr(8);
                    goto case 9;
                case 9:
                    k2 ^= (UInt64)data[offset + wxfbbf.ohecwr(8)];
                    k2 *= Multiplier2;
                    k2 = BitHelper.RotateLeft(k2, wxfbbf.ohecwr(50));
                    k2 *= Multiplier1;
                    hash2 ^= k2;
                    goto case 8;
                case 8:
                    k1 ^= (UInt64)data[offset + wxfbbf.ohecwr(35)] << wxfbbf.ohecwr(106);
                    goto case 7;
                case 7:
                    k1 ^= (UInt64)data[offset + wxfbbf.ohecwr(5)] << wxfbbf.ohecwr(98);
                    goto case 6;
                case 6:
                    k1 ^= (UInt64)data[offset + wxfbbf.ohecwr(29)] << wxfbbf.ohecwr(94);
                    goto case 5;
                case 5:
                    k1 ^= (UInt64)data[offset + wxfbbf.ohecwr(2)] << wxfbbf.ohecwr(38);
                    goto case 4;
                case 4:
                    k1 ^= (UInt64)data[offset + wxfbbf.ohecwr(7)] << wxfbbf.ohecwr(82);
                    goto case 3;
                case 3:
                    k1 ^= (UInt64)data[offset + wxfbbf.ohecwr(6)] << wxfbbf.ohecwr(37);
                    goto case 2;
                case 2:
                    k1 ^= (UInt64)data[offset + wxfbbf.ohecwr(1)] << wxfbbf.ohecwr(8);
                    goto case 1;
                case 1:
                    k1 ^= data[offset];
                    k1 *= Multiplier1;
                    k1 = BitHelper.RotateLeft(k1, wxfbbf.ohecwr(89));
                    k1 *= Multiplier2;
                    hash1 ^= k1;
                    goto case 0;
                case 0:
                    // XORing in the length makes inputs that differ only in length hash
                    // differently. Any remainder outside 0 to 15 reaches default and throws
                    // InvalidOperationException.
                    hash1 ^= (UInt64)count;
                    hash2 ^= (UInt64)count;

                    hash1 += hash2;
                    hash2 += hash1;

                    hash1 = FinalMix(hash1);
                    hash2 = FinalMix(hash2);

                    hash1 += hash2;
                    hash2 += hash1;

                    break;
                default:
                    throw new InvalidOperationException();
            }
        }
        /// <summary>
        /// Uses three rounds of xor-shift, each followed by multiplication except the last, so each
        /// input bit affects many output bits. It has no state and gives the same output for the
        /// same input.
        /// </summary>
        private static UInt64 FinalMix(UInt64 value)
        {
            value ^= value >> wxfbbf.ohecwr(50);

            value *= (UInt64)wxfbbf.ohecws(0);

            value ^= value >> wxfbbf.ohecwr(50);

            value *= (UInt64)wxfbbf.ohecws(1);

            value ^= value >> wxfbbf.ohecwr(50);

            return value;
        }
    }
}
