/*
 * A 128-bit hash object that keeps a 32-bit seed and two 64-bit state words. The seed is either
 * chosen at random or given by the caller. ComputeHash checks the requested byte range, passes it
 * to HashCore, then returns Hash. Hash packs hashLow and then hashHigh into 16 bytes, and ToGuid
 * wraps those same 16 bytes.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class SeededHash128
    {
        private uint seed;
        private ulong hashLow;
        private ulong hashHigh;
        /// <summary>
        /// Both multipliers are static, so all instances share them, and they are set once when the
        /// type initializes.
        /// </summary>
        private static ulong multiplier1 = (ulong)esyylg.vnctqm(2);
        private static ulong multiplier2 = (ulong)esyylg.vnctqm(3);

        public byte[] Hash
        {
            get
            {
                // Each call builds a new array: bytes 0–7 come from hashLow and bytes 8–15 from
                // hashHigh, in platform byte order.
                byte[] numArray = new byte[16];
                Array.Copy(BitConverter.GetBytes(hashLow), 0, numArray, 0, 8);
                Array.Copy(BitConverter.GetBytes(hashHigh), 0, numArray, 8, 8);
                return numArray;
            }
        }

        public SeededHash128()
        {
            Random random = new Random();
            byte[] seedBytes = new byte[4];
            random.NextBytes(seedBytes);
            // The four random bytes are reinterpreted as unsigned, so a negative Int32 keeps its
            // bits; for example, -1 becomes 4294967295.
            this.seed = (uint)BitConverter.ToInt32(seedBytes, 0);
        }

        public SeededHash128(int seed)
        {
            this.seed = (uint)seed;
        }

        public byte[] ComputeHash(byte[] buffer, int offset, int count)
        {
            if (buffer == null)
                throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(110513), esyylg.vnctql(1750)));
            if (offset < 0)
                throw new ArgumentOutOfRangeException();
            if (count < 0 || count > buffer.Length)
                throw new ArgumentException();
            // Written as a subtraction so that offset plus count cannot overflow; with Length 10,
            // count 4 and offset 7, 6 < 7 throws.
            if (buffer.Length - count < offset)
                throw new ArgumentException();
            this.HashCore(buffer, offset, count);
            return this.Hash;
        }

        public Guid ToGuid()
        {
            // Guid needs exactly 16 bytes, which Hash always supplies.
            return new Guid(this.Hash);
        }
    }
}
