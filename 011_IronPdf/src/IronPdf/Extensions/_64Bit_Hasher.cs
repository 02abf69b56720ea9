#region using
using System;
using System.Linq;
using System.Text;
#endregion
namespace IronPdf.Extensions
{
    internal sealed class Hasher64
    {
        #region Functions
        uint seed;
        ulong hashOne;
        ulong hashTwo;

        private static ulong constantOne = (ulong)curcik.emplcw(2);
        private static ulong constantTwo = (ulong)curcik.emplcw(3);
        #endregion

        #region Constructors
        /// <summary>
        /// Use a seed which will be different every execution.
        /// </summary>
        public Hasher64() { var rnd = new Random(); var bytes = new byte[curcik.emplcv(14)]; rnd.NextBytes(bytes); seed = ((uint)BitConverter.ToInt32(bytes, curcik.emplcv(0))); }

        /// <summary>
        /// Specify a starting seed.
        /// </summary>
        public Hasher64(int seed) { this.seed = (uint)seed; }
        #endregion

        public byte[] Hash
        {
            get
            {
                var buffer = new byte[curcik.emplcv(35)];

                Array.Copy(BitConverter.GetBytes(hashOne), curcik.emplcv(0), buffer, curcik.emplcv(0), curcik.emplcv(5));
                Array.Copy(BitConverter.GetBytes(hashTwo), curcik.emplcv(0), buffer, curcik.emplcv(5), curcik.emplcv(5));

                return buffer;
            }
        }

        /// <summary>
        /// Returns the current hash as a <see cref="Guid"/>.
        /// </summary>
        /// <returns>A <see cref="Guid"/>, which represents the hash of the data.</returns>
        public Guid GetGuid()
        {
            return new Guid(Hash);
        }

        /// <summary>
        /// Computes the hash of the specified data, starting at the specified <paramref name="start"/>, and using the specified <paramref name="length"/>.
        /// </summary>
        /// <param name="buffer">The buffer of data to compute the hash.</param>
        /// <param name="start">The 0-index starting point to begin hashing from.</param>
        /// <param name="length">The length of bytes, after the start point.</param>
        /// <returns>The bytes of the computed hash.</returns>
        public byte[] ComputeHash(byte[] buffer, int start, int length)
        {
            if (buffer == null)
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 60978), curcik.emplcv(1204)));

            if (start < curcik.emplcv(0))
                throw new ArgumentOutOfRangeException();

            if (length < curcik.emplcv(0) || length > buffer.Length)
                throw new ArgumentException();

            if (buffer.Length - length < start)
                throw new ArgumentException();

            HashBytes(buffer, start, length);

            return Hash;
        }

        /// <summary>
        /// Hashes the given range of the buffer, starting over from the seed.
        /// </summary>
        /// <param name="buffer">The buffer to hash.</param>
        /// <param name="start">The 0-index starting point to begin hashing from.</param>
        /// <param name="length">The length of bytes, after the start point.</param>
        private void HashBytes(byte[] buffer, int start, int length)
        {
            var blocks = length / curcik.emplcv(35);

            hashOne = seed;
            hashTwo = seed;

            for (int x = curcik.emplcv(0); x < blocks; x++)
            {
                ulong j = HashHelper.ReadUInt64(buffer, start + curcik.emplcv(5) * (curcik.emplcv(3) * x));
                ulong k = HashHelper.ReadUInt64(buffer, start + curcik.emplcv(5) * (curcik.emplcv(3) * x + curcik.emplcv(1)));

                j *= constantOne;
                j = HashHelper.RotateLeft(j, curcik.emplcv(94));
                j *= constantTwo;
                hashOne ^= j;

                hashOne = HashHelper.RotateLeft(hashOne, curcik.emplcv(90));
                hashOne += hashTwo;
                hashOne = hashOne * (ulong)curcik.emplcv(27) + (ulong)curcik.emplcv(1206);

                k *= constantTwo;
                k = HashHelper.RotateLeft(k, curcik.emplcv(56));
                k *= constantOne;
                hashTwo ^= k;

                hashTwo = HashHelper.RotateLeft(hashTwo, curcik.emplcv(94));
                hashTwo += hashOne;
                hashTwo = hashTwo * (ulong)curcik.emplcv(27) + (ulong)curcik.emplcv(1205);
            }

            var tail = start + blocks * curcik.emplcv(35);

            // Hash the remaining bytes that do not fill a whole block.
            ulong tailOne = (ulong)curcik.emplcv(0), tailTwo = (ulong)curcik.emplcv(0);

            switch (length & curcik.emplcv(80))
            {
                case 15: tailTwo ^= (ulong)buffer[tail + curcik.emplcv(79)] << curcik.emplcv(103); goto case 14;
                case 14: tailTwo ^= (ulong)buffer[tail + curcik.emplcv(78)] << curcik.emplcv(99); goto case 13;
                case 13: tailTwo ^= (ulong)buffer[tail + curcik.emplcv(58)] << curcik.emplcv(36); goto case 12;
                case 12: tailTwo ^= (ulong)buffer[tail + curcik.emplcv(59)] << curcik.emplcv(87); goto case 11;
                case 11: tailTwo ^= (ulong)buffer[tail + curcik.emplcv(15)] << curcik.emplcv(35); goto case 10;
                case 10: tailTwo ^= (ulong)buffer[tail + curcik.emplcv(32)] << curcik.emplcv(5); goto case 9;
                case 9:
                    tailTwo ^= buffer[tail + curcik.emplcv(5)];
                    tailTwo *= constantTwo;
                    tailTwo = HashHelper.RotateLeft(tailTwo, curcik.emplcv(56));
                    tailTwo *= constantOne;
                    hashTwo ^= tailTwo;
                    goto case 8;
                case 8: tailOne ^= (ulong)buffer[tail + curcik.emplcv(33)] << curcik.emplcv(110); goto case 7;
                case 7: tailOne ^= (ulong)buffer[tail + curcik.emplcv(2)] << curcik.emplcv(103); goto case 6;
                case 6: tailOne ^= (ulong)buffer[tail + curcik.emplcv(27)] << curcik.emplcv(99); goto case 5;
                case 5: tailOne ^= (ulong)buffer[tail + curcik.emplcv(14)] << curcik.emplcv(36); goto case 4;
                case 4: tailOne ^= (ulong)buffer[tail + curcik.emplcv(4)] << curcik.emplcv(87); goto case 3;
                case 3: tailOne ^= (ulong)buffer[tail + curcik.emplcv(3)] << curcik.emplcv(35); goto case 2;
                case 2: tailOne ^= (ulong)buffer[tail + curcik.emplcv(1)] << curcik.emplcv(5); goto case 1;
                case 1:
                    tailOne ^= buffer[tail];
                    tailOne *= constantOne;
                    tailOne = HashHelper.RotateLeft(tailOne, curcik.emplcv(94));
                    tailOne *= constantTwo;
                    hashOne ^= tailOne;
                    break;
                case 0:
                    break;
                default:
                    throw new InvalidOperationException();
            }

            hashOne ^= (ulong)length;
            hashTwo ^= (ulong)length;

            hashOne += hashTwo;
            hashTwo += hashOne;

            hashOne = FinalMix(hashOne);
            hashTwo = FinalMix(hashTwo);

            hashOne += hashTwo;
            hashTwo += hashOne;
        }

        // Supplemental hashing-algorithm functions, used to mix discreet bits of a longer 64-bit hash block into a more usable, condensed form. This is necessary for hash collision avoidance, and 
        // hash integrity.
        #region Hash Algorithm Functions
        private static ulong FinalMix(ulong v)
        {
            v ^= v >> curcik.emplcv(56);

            v *= (ulong)curcik.emplcw(0);

            v ^= v >> curcik.emplcv(56);

            v *= (ulong)curcik.emplcw(1);

            v ^= v >> curcik.emplcv(56);

            return v;
        }
        #endregion
    }

    internal static class HashHelper
    {
        public static ulong RotateLeft(ulong x, int r)
        {
            // C# will mask the ending six-bits.
            return (((x) << (r & curcik.emplcv(114))) | ((x) >> ((curcik.emplcv(44) - r) & curcik.emplcv(114))));
        }

        public static ulong ReadUInt64(byte[] ptr, int index)
        {
            return BitConverter.ToUInt64(ptr, index);
        }
    }
}
