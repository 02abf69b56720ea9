/*
 * Hashes a byte range into two 64-bit state words started from one 32-bit seed, and returns them
 * as bytes or as a Guid. grsvdu validates the range, runs HashCore, then returns chsntw, which
 * packs firstHalf followed by secondHalf. grsvdv only reads the current state, so it reflects the
 * last grsvdu call on the instance. Each call overwrites the state fields. The default constructor
 * draws the seed from Random, and the other constructor takes it as given.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class dqupvc
    {
        /// <summary>
        /// Both multipliers are shared by all instances and used in opposite order for the two
        /// lanes.
        /// </summary>
        private static ulong multiplier1 = ((ulong)(dquyjj.rdaihi(2)));
        private static ulong multiplier2 = ((ulong)(dquyjj.rdaihi(3)));

        /// <summary>
        /// Int seeds are reinterpreted, not range-checked: seedValue -1 becomes 4294967295.
        /// </summary>
        private uint seed;
        private ulong firstHalf;
        private ulong secondHalf;

        public byte[] chsntw
        {
            get
            {
                // Byte order of each half follows BitConverter.IsLittleEndian, so output bytes
                // differ across endianness.
                var result = new byte[dquyjj.rdaihh(35)];

                Array.Copy(BitConverter.GetBytes(firstHalf), dquyjj.rdaihh(0), result, dquyjj.rdaihh(0), dquyjj.rdaihh(4));
                Array.Copy(BitConverter.GetBytes(secondHalf), dquyjj.rdaihh(0), result, dquyjj.rdaihh(4), dquyjj.rdaihh(4));

                return result;
            }
        }

        public dqupvc()
        {
            var random = new Random();

            var bytes = new byte[dquyjj.rdaihh(13)];

            random.NextBytes(bytes);

            // Only the leading bytes of the random buffer become the seed; the buffer must hold at
            // least four bytes for ToInt32.
            seed = (uint)BitConverter.ToInt32(bytes, dquyjj.rdaihh(0));
        }

        public dqupvc(int seedValue)
        {
            seed = ((uint)(seedValue));
        }

        public byte[] grsvdu(byte[] data, int offset, int count)
        {
            if (data == null)
            {
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(120303), dquyjj.rdaihh(1765)));
            }

            if (offset < dquyjj.rdaihh(0))
            {
                throw new ArgumentOutOfRangeException();
            }

            if (count < dquyjj.rdaihh(0) || count > data.Length)
            {
                throw new ArgumentException();
            }

            // Written as a subtraction so offset + count can't overflow: Length 10, count 4,
            // offset 7 gives 6 < 7 and throws.
            if (data.Length - count < offset)
            {
                throw new ArgumentException();
            }

            HashCore(data, offset, count);
            return chsntw;
        }

        public Guid grsvdv()
        {
            // Guid's byte-array constructor requires exactly 16 bytes, so this depends on chsntw
            // producing that length.
            return new Guid(chsntw);
        }

        private void HashCore(byte[] data, int offset, int length)
        {
            var blockCount = length / dquyjj.rdaihh(35);

            // Resetting both halves to the seed makes the result depend only on seed and data, not
            // on earlier calls.
            firstHalf = seed;
            secondHalf = seed;

            for (var block = dquyjj.rdaihh(0); block < blockCount; block++)
            {
                // Each block supplies two 64-bit words at word indexes 2*block and 2*block+1, one
                // for each lane.
                var first = dqupvd.gpacrk(data, offset + dquyjj.rdaihh(4) * (dquyjj.rdaihh(2) * block));
                var second = dqupvd.gpacrk(data, offset + dquyjj.rdaihh(4) * (dquyjj.rdaihh(2) * block + dquyjj.rdaihh(1)));

                first *= multiplier1;
                first = dqupvd.gpacrj(first, dquyjj.rdaihh(94));
                first *= multiplier2;
                firstHalf ^= first;

                firstHalf = dqupvd.gpacrj(firstHalf, dquyjj.rdaihh(90));
                // firstHalf absorbs secondHalf before secondHalf absorbs the new firstHalf, so
                // swapping these steps changes every hash.
                firstHalf += secondHalf;
                firstHalf = (firstHalf * ((ulong)dquyjj.rdaihh(26))) + ((ulong)dquyjj.rdaihh(1769));

                second *= multiplier2;
                second = dqupvd.gpacrj(second, dquyjj.rdaihh(56));
                second *= multiplier1;
                secondHalf ^= second;

                secondHalf = dqupvd.gpacrj(secondHalf, dquyjj.rdaihh(94));
                secondHalf += firstHalf;
                secondHalf = (secondHalf * ((ulong)dquyjj.rdaihh(26))) + ((ulong)dquyjj.rdaihh(1766));
            }

            // Index of the first byte left over after the whole blocks.
            var tail = offset + (blockCount * dquyjj.rdaihh(35));

            ulong tailFirst = ((ulong)(dquyjj.rdaihh(0)));
            ulong tailSecond = ((ulong)(dquyjj.rdaihh(0)));
            var remainder = length & dquyjj.rdaihh(80);

            // The checks cascade: a remainder of n triggers every branch at or below n. For a
            // remainder of 3, only the branches for 3, 2 and 1 run, so tailSecond stays zero and
            // secondHalf gets no tail input.
            if (remainder >= 15)
            {
                tailSecond ^= ((ulong)(data[tail + dquyjj.rdaihh(79)])) << dquyjj.rdaihh(103);
            }

            if (remainder >= 14)
            {
                tailSecond ^= ((ulong)(data[tail + dquyjj.rdaihh(78)])) << dquyjj.rdaihh(99);
            }

            if (remainder >= 13)
            {
                tailSecond ^= ((ulong)(data[tail + dquyjj.rdaihh(58)])) << dquyjj.rdaihh(36);
            }

            if (remainder >= 12)
            {
                tailSecond ^= ((ulong)(data[tail + dquyjj.rdaihh(59)])) << dquyjj.rdaihh(87);
            }

            if (remainder >= 11)
            {
                tailSecond ^= ((ulong)(data[tail + dquyjj.rdaihh(14)])) << dquyjj.rdaihh(35);
            }

            if (remainder >= 10)
            {
                tailSecond ^= ((ulong)(data[tail + dquyjj.rdaihh(31)])) << dquyjj.rdaihh(4);
            }

            // The upper leftover bytes are gathered in tailSecond and mixed into secondHalf only
            // when there are more than eight of them.
            if (remainder >= 9)
            {
                tailSecond ^= data[tail + dquyjj.rdaihh(4)];

                tailSecond *= multiplier2;
                tailSecond = dqupvd.gpacrj(tailSecond, dquyjj.rdaihh(56));
                tailSecond *= multiplier1;
                secondHalf ^= tailSecond;
            }

            if (remainder >= 8)
            {
                tailFirst ^= ((ulong)(data[tail + dquyjj.rdaihh(33)])) << dquyjj.rdaihh(110);
            }

            if (remainder >= 7)
            {
                tailFirst ^= ((ulong)(data[tail + dquyjj.rdaihh(32)])) << dquyjj.rdaihh(103);
            }

            if (remainder >= 6)
            {
                tailFirst ^= ((ulong)(data[tail + dquyjj.rdaihh(26)])) << dquyjj.rdaihh(99);
            }

            if (remainder >= 5)
            {
                tailFirst ^= ((ulong)(data[tail + dquyjj.rdaihh(13)])) << dquyjj.rdaihh(36);
            }

            if (remainder >= 4)
            {
                tailFirst ^= ((ulong)(data[tail + dquyjj.rdaihh(3)])) << dquyjj.rdaihh(87);
            }

            if (remainder >= 3)
            {
                tailFirst ^= ((ulong)(data[tail + dquyjj.rdaihh(2)])) << dquyjj.rdaihh(35);
            }

            if (remainder >= 2)
            {
                tailFirst ^= ((ulong)(data[tail + dquyjj.rdaihh(1)])) << dquyjj.rdaihh(4);
            }

            // The first leftover byte closes tailFirst, which then gets the same
            // multiply-rotate-multiply as full-block first words. A remainder of 0 skips both tail
            // lanes.
            if (remainder >= 1)
            {
                tailFirst ^= data[tail];

                tailFirst *= multiplier1;
                tailFirst = dqupvd.gpacrj(tailFirst, dquyjj.rdaihh(94));
                tailFirst *= multiplier2;
                firstHalf ^= tailFirst;
            }

            // Folding in the length makes inputs of different lengths hash apart even when their
            // leftover bytes are zero.
            firstHalf ^= ((ulong)(length));
            secondHalf ^= ((ulong)(length));

            firstHalf += secondHalf;
            secondHalf += firstHalf;

            // Cross-adding before and after Mix spreads each half's bits into the other.
            firstHalf = Mix(firstHalf);
            secondHalf = Mix(secondHalf);

            firstHalf += secondHalf;
            secondHalf += firstHalf;
        }

        /// <summary>
        /// Three xor-shift steps separated by two multiplies scramble every bit of the value.
        /// </summary>
        private static ulong Mix(ulong value)
        {
            value ^= value >> dquyjj.rdaihh(56);
            value *= ((ulong)(dquyjj.rdaihi(0)));
            value ^= value >> dquyjj.rdaihh(56);
            value *= ((ulong)(dquyjj.rdaihi(1)));
            value ^= value >> dquyjj.rdaihh(56);

            return value;
        }
    }
}
