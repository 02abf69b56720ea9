/*
 * Keeps a running two-part checksum over bytes that arrive one at a time or as array ranges. The
 * stored uint packs a high sum and a low sum, and each Update unpacks them, adds the new bytes,
 * reduces both sums and packs them back, so input can be split across any number of calls. The
 * constructor calls Reset to set the starting value, and Value returns the packed result widened
 * to long.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class Adler32 : tmlauf
    {
        private const uint Modulus = 65521u;

        private uint checksum;

        public Adler32()
        {
            Reset();
        }

        public void Reset()
        {
            checksum = (uint)tmless.cilcdv(2);
        }

        public void Update(int value)
        {
            // The high sum takes in every new low sum, so the result depends on the order of bytes
            // as well as on their values.
            uint low = checksum & (uint)tmless.cilcdv(1181);
            uint high = checksum >> tmless.cilcdv(36);
            low = (uint)((int)low + (value & tmless.cilcdv(27))) % (uint)tmless.cilcdv(2915);
            high = (low + high) % (uint)tmless.cilcdv(2915);
            checksum = (high << tmless.cilcdv(36)) + low;
        }

        public void Update(byte[] buffer)
        {
            if (buffer == null)
            {
                throw new ArgumentNullException(tmlesr.cilcds(600713));
            }

            Update(buffer, tmless.cilcdv(0), buffer.Length);
        }

        public void Update(byte[] buffer, int offset, int count)
        {
            if (buffer == null)
            {
                throw new ArgumentNullException(tmlesr.cilcds(600752));
            }

            // Every argument is checked before the state is read, so a call that throws leaves the
            // checksum unchanged.
            if (offset < tmless.cilcdv(0))
            {
                throw new tmlatd(tmlesr.cilcds(600767), tmlesr.cilcds(600742));
            }

            if (count < tmless.cilcdv(0))
            {
                throw new tmlatd(tmlesr.cilcds(600657), tmlesr.cilcds(600742));
            }

            // Any offset at or past the end of the buffer is rejected even when count would add
            // nothing.
            if (offset >= buffer.Length)
            {
                throw new tmlatd(tmlesr.cilcds(600767), tmlesr.cilcds(600671));
            }

            if (offset + count > buffer.Length)
            {
                throw new tmlatd(tmlesr.cilcds(600657), tmlesr.cilcds(600701));
            }

            // Both sums are unpacked once into locals and written back only at the end, which
            // keeps the per-byte work inside the loop cheap.
            uint low = checksum & (uint)tmless.cilcdv(1181);
            uint high = checksum >> tmless.cilcdv(36);
            while (count > tmless.cilcdv(0))
            {
                // Bytes are summed in chunks of bounded size, and both sums are reduced only after
                // each chunk instead of after every byte. The chunk bound must stay small enough
                // that the unreduced uint sums cannot wrap before they are reduced.
                int chunk = tmless.cilcdv(4942);
                if (chunk > count)
                {
                    chunk = count;
                }

                count -= chunk;
                while ((chunk -= tmless.cilcdv(2)) >= tmless.cilcdv(0))
                {
                    low += (uint)(buffer[offset] & tmless.cilcdv(27));
                    offset += tmless.cilcdv(2);
                    high += low;
                }

                low %= (uint)tmless.cilcdv(2915);
                high %= (uint)tmless.cilcdv(2915);
            }

            checksum = high << tmless.cilcdv(36) | low;
        }

        public long Value
        {
            get
            {
                return checksum;
            }
        }
    }
}
