/*
 * Maps a flat uint address onto a set of byte arrays. Each entry in bufferEnds is the exclusive
 * end address of its buffer, and a buffer starts where the previous one ends, so the ends must
 * rise in order. The indexer, apvifk and apvifn find the owning buffer by scanning the ends until
 * one exceeds the address. Addresses past the last end are not rejected: the indexer and apvifk
 * fall back to a fixed slot of a fixed buffer. apvifl and apvifm work through the indexer, so
 * their copies may cross buffer boundaries.
 */
using System;
namespace IronPdf.Extensions
{
/// <summary>
/// Spreads one byte address space over several byte buffers.
/// </summary>
    internal sealed class xmuzgb
    {
        private const int BufferCount = 32;

        /// <summary>
        /// Private array of byte buffers.
        /// </summary>
        private readonly byte[][] buffers = new byte[xmuzqi.dmgoao(36)][];

        /// <summary>
        /// Stores the end address of each byte buffer.
        /// </summary>
        private readonly uint[] bufferEnds = new uint[xmuzqi.dmgoao(36)];

        public byte this[uint Item]
        {
            get
            {
                // The first buffer whose end address lies above Item holds it.
                if (Item < this.bufferEnds[xmuzqi.dmgoao(0)])
                    return this.buffers[xmuzqi.dmgoao(0)][Item];

                for (int index = xmuzqi.dmgoao(1); index < this.bufferEnds.Length; index++)
                {
                    if (Item < this.bufferEnds[index])
                        return this.buffers[index][Item - this.bufferEnds[index - xmuzqi.dmgoao(1)]];
                }

                // An address beyond every end returns a fixed slot instead of throwing.
                return this.buffers[xmuzqi.dmgoao(0)][xmuzqi.dmgoao(0)];
            }
            set
            {
                if (Item < this.bufferEnds[xmuzqi.dmgoao(0)])
                {
                    this.buffers[xmuzqi.dmgoao(0)][Item] = value;
                    return;
                }

                for (int index = xmuzqi.dmgoao(1); index < this.bufferEnds.Length; index++)
                {
                    if (Item < this.bufferEnds[index])
                    {
                        this.buffers[index][Item - this.bufferEnds[index - xmuzqi.dmgoao(1)]] = value;
                        return;
                    }
                }

                // A write past every end goes to that same fixed slot and overwrites what is
                // stored there.
                this.buffers[xmuzqi.dmgoao(0)][xmuzqi.dmgoao(0)] = value;
            }
        }

        /// <summary>
        /// Drops the reference to each buffer but leaves bufferEnds unchanged, so any indexer
        /// access after this throws NullReferenceException.
        /// </summary>
        private void ReleaseBuffers()
        {
            for (int index = xmuzqi.dmgoao(0); index < this.buffers.Length; index += xmuzqi.dmgoao(1))
            {
                if (this.buffers[index] != null)
                    this.buffers[index] = null;
            }
        }

        /// <summary>
        /// Uses the same search as the indexer but returns the owning array and the offset into it,
        /// so callers can work on the array directly.
        /// </summary>
        public void apvifk(uint address, out byte[] buffer, out uint offset)
        {
            // The first buffer whose end address lies above the address holds it.
            if (address < this.bufferEnds[xmuzqi.dmgoao(0)])
            {
                buffer = this.buffers[xmuzqi.dmgoao(0)];
                offset = address;
                return;
            }

            for (int index = xmuzqi.dmgoao(1); index < this.bufferEnds.Length; index++)
            {
                if (address < this.bufferEnds[index])
                {
                    buffer = this.buffers[index];
                    offset = address - this.bufferEnds[index - xmuzqi.dmgoao(1)];
                    return;
                }
            }

            buffer = this.buffers[xmuzqi.dmgoao(0)];
            offset = (uint) xmuzqi.dmgoao(0);
        }

        /// <summary>
        /// Copies count bytes from distance behind position, one byte at a time, masking each read
        /// address and advancing position by ref. Because each byte is written before the next is
        /// read, distance 1 with count 3 repeats the byte before position three times.
        /// </summary>
        public void apvifl(uint count, uint distance, ref uint position, uint mask)
        {
            // This subtraction wraps as a uint when distance exceeds position, and the mask is
            // applied to the wrapped value at each read.
            uint source = position - distance;
            while (count > (uint) xmuzqi.dmgoao(0))
            {
                count -= (uint) xmuzqi.dmgoao(1);
                uint target = position;
                uint current = source;
                source = current + (uint) xmuzqi.dmgoao(1);
                byte value = this[current & mask];
                this[target] = value;
                position = position + (uint) xmuzqi.dmgoao(1) & mask;
            }
        }

        /// <summary>
        /// Reads through the indexer, so the source range may span several buffers; target must
        /// hold targetOffset plus count bytes.
        /// </summary>
        public void apvifm(byte[] target, uint targetOffset, uint source, uint count)
        {
            for (uint index = (uint) xmuzqi.dmgoao(0); index < count; ++index)
                target[(int) targetOffset + (int) index] = this[source + index];
        }

        /// <summary>
        /// Returns how many bytes lie between address and the end of its buffer, capped at limit,
        /// or 0 past all ends. With ends 100 and 250, address 120 and limit 500, the result is 250
        /// minus 120, which is 130.
        /// </summary>
        public uint apvifn(uint address, uint limit)
        {
            for (uint index = (uint) xmuzqi.dmgoao(0); (long) index < (long) this.bufferEnds.Length; ++index)
            {
                if (address < this.bufferEnds[(int) index])
                    return Math.Min(this.bufferEnds[(int) index] - address, limit);
            }

            return (uint) xmuzqi.dmgoao(0);
        }
    }
}
