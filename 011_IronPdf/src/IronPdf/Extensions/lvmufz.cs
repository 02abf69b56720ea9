/*
 * Writes variable-length bit codes into a byte array the caller supplies, with the earliest bits
 * placed at the high end of each byte. ghkgih(value, bitCount) gathers bits in pendingValue and
 * stores a byte whenever pendingBits reaches the per-byte limit. A value that crosses a byte
 * boundary is split across two bytes. Another overload looks up a code and its length in a flat
 * table. ghkgih() pads the last partial byte with zero bits, and awkk flushes and returns how many
 * bytes were written.
 */
using System;

namespace IronPdf.Extensions
{
    internal class lvmufz
    {
        /// <summary>
        /// Indexed by bitCount to keep only the low bitCount bits of value, so it needs an entry
        /// for every count that is passed in.
        /// </summary>
        private static readonly uint[] masks;
        private int byteIndex;
        private readonly byte[] output;
        private uint pendingValue;
        private uint pendingBits;

        internal lvmufz(ref byte[] output)
        {
            {
                this.output = output;
            }

        }

        internal void ghkgih()
        {
            {
                // When nothing is pending, nothing is padded, so flushing a second time writes no
                // extra byte.
                if (pendingBits <= (uint)lvmxrj.dykfqh(0))
                {
                    return;
                }
                ghkgih((uint)lvmxrj.dykfqh(0), (uint)lvmxrj.dykfqh(2) - pendingBits);
            }

        }

        internal void ghkgih(uint value, uint bitCount)
        {
            while (true)
            {
                if (bitCount + pendingBits <= (uint)lvmxrj.dykfqh(2))
                {
                    pendingValue = (pendingValue << (int)bitCount) + (value & masks[(int)bitCount]);
                    pendingBits += bitCount;
                    if ((int)pendingBits != lvmxrj.dykfqh(2))
                    {
                        return;
                    }
                    output[byteIndex] = (byte)pendingValue;
                    pendingBits = (uint)lvmxrj.dykfqh(0);
                    byteIndex += lvmxrj.dykfqh(1);
                    return;
                }
                // The top freeBits bits of value are written first by the recursive call, which
                // fills and stores the current byte. The loop then goes on with the low
                // remainingBits.
                uint freeBits = (uint)lvmxrj.dykfqh(2) - pendingBits;
                uint remainingBits = bitCount - freeBits;
                ghkgih(value >> (int)remainingBits, freeBits);
                bitCount = remainingBits;
            }

        }

        internal void ghkgih(uint[] codes, uint index)
        {
            {
                // The table holds records of fixed stride: the code sits in a record's first slot
                // and its bit length in the next.
                uint code = codes[(int)index * lvmxrj.dykfqh(7)];
                uint length = codes[(int)index * lvmxrj.dykfqh(7) + lvmxrj.dykfqh(1)];
                ghkgih(code, length);
            }

        }

        [System.ObsoleteAttribute]
        internal void ghkgii()
        {
            ghkgih(lvmufw.pnogkm, (uint)lvmxrj.dykfqh(98));
        }

        internal int awkk()
        {
            {
                // Flushing first makes sure a trailing partial byte is counted in the result.
                ghkgih();
                return byteIndex;
            }

        }

    }
}
