/*
 * Fills a shared lookup table once, in the static constructor, using the bit-by-bit reflected
 * method. Each entry starts as its index and goes through a fixed number of rounds.
 */
namespace IronPdf.Extensions
{
    internal sealed class Crc
    {
        public static readonly uint[] Table;

        static Crc()
        {
            Table = new uint[fvedlp.igfdbs(16)];
            for (uint i = (uint)fvedlp.igfdbs(0); i < (uint)fvedlp.igfdbs(16); i += (uint)fvedlp.igfdbs(1))
            {
                uint num = i;
                for (int j = fvedlp.igfdbs(0); j < fvedlp.igfdbs(4); j += fvedlp.igfdbs(1))
                {
                    if ((num & (uint)fvedlp.igfdbs(1)) > (uint)fvedlp.igfdbs(0))
                    {
                        // A set low bit is shifted out and the constant XORed in; otherwise the
                        // value is only shifted.
                        num = num >> fvedlp.igfdbs(1) ^ (uint)fvedlp.igfdbs(1238);
                    }
                    else
                    {
                        num = num >> fvedlp.igfdbs(1);
                    }
                }
                Table[i] = num;
            }
        }

        /// <summary>
        /// Each instance starts its running value with all bits set.
        /// </summary>
        private uint value = 4294967295u;

        public Crc()
        {
        }
    }
}
