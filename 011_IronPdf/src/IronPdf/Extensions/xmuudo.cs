/*
 * Computes a seeded hash of a byte range in two 64-bit lanes and returns it as a byte array or as
 * a Guid. bphdbp checks the range, then bphdbr resets both lanes to the seed, mixes every full
 * block, folds in the leftover bytes and finishes each lane with bphdbs. The lanes are instance
 * fields that each call overwrites, so wgeiwh and bphdbq report the most recent computation.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class xmuudo
    {
        /// <summary>
        /// Block and tail mixing both use the two multipliers: Multiplier1 then Multiplier2 for
        /// hash1, and the reverse order for hash2.
        /// </summary>
        private static ulong Multiplier1 = (ulong)xmuzqi.dmgoap(2);

        private static ulong Multiplier2 = (ulong)xmuzqi.dmgoap(3);

        private uint seed;

        private ulong hash1;

        private ulong hash2;

        /// <summary>
        /// Builds a new array on every read, copying hash1's bytes first and hash2's after, in
        /// BitConverter's machine byte order; before any hash is computed both lanes are zero.
        /// </summary>
        public byte[] wgeiwh
        {
            get
            {
                byte[] array = new byte[xmuzqi.dmgoao(35)];
                Array.Copy(BitConverter.GetBytes(hash1), xmuzqi.dmgoao(0), array, xmuzqi.dmgoao(0), xmuzqi.dmgoao(5));
                Array.Copy(BitConverter.GetBytes(hash2), xmuzqi.dmgoao(0), array, xmuzqi.dmgoao(5), xmuzqi.dmgoao(5));
                return array;
            }
        }

        public xmuudo()
        {
            // A new System.Random fills the buffer and its first four bytes become the seed, so
            // instances built this way usually hash the same data differently.
            Random random = new Random();
            byte[] array = new byte[xmuzqi.dmgoao(14)];
            random.NextBytes(array);
            seed = (uint)BitConverter.ToInt32(array, xmuzqi.dmgoao(0));
        }

        public xmuudo(int seedValue)
        {
            seed = (uint)seedValue;
        }

        public byte[] bphdbp(byte[] data, int offset, int count)
        {
            if (data == null)
            {
                throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1520)));
            }
            if (offset < xmuzqi.dmgoao(0))
            {
                throw new ArgumentOutOfRangeException();
            }
            if (count < xmuzqi.dmgoao(0) || count > data.Length)
            {
                throw new ArgumentException();
            }
            // Written as Length - count < offset rather than offset + count > Length so that a
            // large offset cannot overflow int; for example Length 10, count 4, offset 7 gives 6 <
            // 7 and throws.
            if (data.Length - count < offset)
            {
                throw new ArgumentException();
            }
            bphdbr(data, offset, count);
            return wgeiwh;
        }

        public Guid bphdbq()
        {
            // Guid(byte[]) accepts only a 16-byte array.
            return new Guid(wgeiwh);
        }

        private void bphdbr(byte[] data, int offset, int count)
        {
            // The loop handles only whole blocks; the bytes left over after blockCount blocks go
            // to the switch below.
            int blockCount = count / xmuzqi.dmgoao(35);
            hash1 = seed;
            hash2 = seed;

            for (int i = xmuzqi.dmgoao(0); i < blockCount; i += xmuzqi.dmgoao(1))
            {
                // Each block gives two 64-bit words: the first is mixed into hash1 and the second
                // into hash2.
                ulong block1 = xmuudp.vejshr(data, offset + xmuzqi.dmgoao(5) * (xmuzqi.dmgoao(3) * i));
                block1 *= Multiplier1;
                block1 = xmuudp.vejshq(block1, xmuzqi.dmgoao(94));
                block1 *= Multiplier2;
                hash1 ^= block1;
                hash1 = xmuudp.vejshq(hash1, xmuzqi.dmgoao(91));
                // Adding the other lane couples the two; hash1 is updated first, so hash2 below
                // already sees this iteration's hash1.
                hash1 += hash2;
                hash1 = hash1 * (ulong)xmuzqi.dmgoao(27) + (ulong)xmuzqi.dmgoao(1522);

                ulong block2 = xmuudp.vejshr(data, offset + xmuzqi.dmgoao(5) * (xmuzqi.dmgoao(3) * i + xmuzqi.dmgoao(1)));
                block2 *= Multiplier2;
                block2 = xmuudp.vejshq(block2, xmuzqi.dmgoao(56));
                block2 *= Multiplier1;
                hash2 ^= block2;
                hash2 = xmuudp.vejshq(hash2, xmuzqi.dmgoao(94));
                hash2 += hash1;
                hash2 = hash2 * (ulong)xmuzqi.dmgoao(27) + (ulong)xmuzqi.dmgoao(1521);
            }

            int tail = offset + blockCount * xmuzqi.dmgoao(35);
            ulong tail1 = (ulong)xmuzqi.dmgoao(0);
            ulong tail2 = (ulong)xmuzqi.dmgoao(0);
            // Fall-through by goto takes in every leftover byte, each shifted to its own byte
            // position: cases 15 to 9 fill tail2 and cases 8 to 1 fill tail1. For example, three
            // leftover bytes enter at case 3 and run cases 3, 2 and 1. Case 0 means there are no
            // leftover bytes, and any other masked value throws.
            switch (count & xmuzqi.dmgoao(81))
            {
                case 15:
                    tail2 ^= (ulong)data[tail + xmuzqi.dmgoao(80)] << xmuzqi.dmgoao(103);
                    goto case 14;
                case 14:
                    tail2 ^= (ulong)data[tail + xmuzqi.dmgoao(79)] << xmuzqi.dmgoao(99);
                    goto case 13;
                case 13:
                    tail2 ^= (ulong)data[tail + xmuzqi.dmgoao(58)] << xmuzqi.dmgoao(36);
                    goto case 12;
                case 12:
                    tail2 ^= (ulong)data[tail + xmuzqi.dmgoao(59)] << xmuzqi.dmgoao(88);
                    goto case 11;
                case 11:
                    tail2 ^= (ulong)data[tail + xmuzqi.dmgoao(15)] << xmuzqi.dmgoao(35);
                    goto case 10;
                case 10:
                    tail2 ^= (ulong)data[tail + xmuzqi.dmgoao(32)] << xmuzqi.dmgoao(5);
                    goto case 9;
                case 9:
                    tail2 ^= data[tail + xmuzqi.dmgoao(5)];
                    tail2 *= Multiplier2;
                    tail2 = xmuudp.vejshq(tail2, xmuzqi.dmgoao(56));
                    tail2 *= Multiplier1;
                    hash2 ^= tail2;
                    goto case 8;
                case 8:
                    tail1 ^= (ulong)data[tail + xmuzqi.dmgoao(33)] << xmuzqi.dmgoao(110);
                    goto case 7;
                case 7:
                    tail1 ^= (ulong)data[tail + xmuzqi.dmgoao(2)] << xmuzqi.dmgoao(103);
                    goto case 6;
                case 6:
                    tail1 ^= (ulong)data[tail + xmuzqi.dmgoao(27)] << xmuzqi.dmgoao(99);
                    goto case 5;
                case 5:
                    tail1 ^= (ulong)data[tail + xmuzqi.dmgoao(14)] << xmuzqi.dmgoao(36);
                    goto case 4;
                case 4:
                    tail1 ^= (ulong)data[tail + xmuzqi.dmgoao(4)] << xmuzqi.dmgoao(88);
                    goto case 3;
                case 3:
                    tail1 ^= (ulong)data[tail + xmuzqi.dmgoao(3)] << xmuzqi.dmgoao(35);
                    goto case 2;
                case 2:
                    tail1 ^= (ulong)data[tail + xmuzqi.dmgoao(1)] << xmuzqi.dmgoao(5);
                    goto case 1;
                case 1:
                    tail1 ^= data[tail];
                    tail1 *= Multiplier1;
                    tail1 = xmuudp.vejshq(tail1, xmuzqi.dmgoao(94));
                    tail1 *= Multiplier2;
                    hash1 ^= tail1;
                    break;
                case 0:
                    break;
                default:
                    throw new InvalidOperationException();
            }

            // Zero leftover bytes leave tail1 and tail2 at zero, so folding in the length is what
            // separates inputs that differ only by trailing zero bytes.
            hash1 ^= (ulong)count;
            hash2 ^= (ulong)count;
            hash1 += hash2;
            hash2 += hash1;
            // The lanes are cross-added before and after bphdbs so that both output words depend
            // on both lanes.
            hash1 = bphdbs(hash1);
            hash2 = bphdbs(hash2);
            hash1 += hash2;
            hash2 += hash1;
        }

        /// <summary>
        /// Alternating xor-shifts and multiplications spread each input bit across the whole word,
        /// and the same input always gives the same output.
        /// </summary>
        private static ulong bphdbs(ulong value)
        {
            value ^= value >> xmuzqi.dmgoao(56);
            value *= (ulong)xmuzqi.dmgoap(0);
            value ^= value >> xmuzqi.dmgoao(56);
            value *= (ulong)xmuzqi.dmgoap(1);
            value ^= value >> xmuzqi.dmgoao(56);
            return value;
        }
    }
}
