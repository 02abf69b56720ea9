/*
 * Keeps a table-driven running checksum of bytes. The field crc always holds the finished value:
 * each Update inverts it with AllBits, folds the bytes through crcTable, then inverts it back.
 * Because of this, Value can be read between calls, or set to a saved value so that a later Update
 * continues from it. ComputeNext performs one table step without the inversions and does not touch
 * any instance state.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal sealed class Crc32 : tmlauf
    {
        private const uint AllBits = 4294967295u;
        private static readonly uint[] crcTable;
        private uint crc;

        internal static uint ComputeNext(uint previous, byte value)
        {
            return crcTable[((int)previous ^ value) & tmless.cilcdv(27)] ^ previous >> tmless.cilcdv(7);
        }

        public void Reset()
        {
            crc = (uint)tmless.cilcdv(0);
        }

        public void Update(int value)
        {
            // The inversion before the step undoes the one stored by the previous call, and the
            // inversion after it restores the finished form.
            crc ^= AllBits;
            crc = crcTable[((long)crc ^ value) & tmless.cilcdv(27)] ^ crc >> tmless.cilcdv(7);
            crc ^= AllBits;
        }

        public void Update(byte[] buffer)
        {
            if (buffer == null)
            {
                throw new ArgumentNullException(tmlesr.cilcds(600681));
            }

            Update(buffer, tmless.cilcdv(0), buffer.Length);
        }

        public void Update(byte[] buffer, int offset, int count)
        {
            if (buffer == null)
            {
                throw new ArgumentNullException(tmlesr.cilcds(600592));
            }

            if (count < tmless.cilcdv(0))
            {
                throw new tmlatd(tmlesr.cilcds(600607), tmlesr.cilcds(600581));
            }

            // The range check covers offset and offset plus count together, and it runs before crc
            // is changed.
            if (offset < tmless.cilcdv(0) || offset + count > buffer.Length)
            {
                throw new tmlatd(tmlesr.cilcds(600612));
            }

            crc ^= AllBits;
            while ((count -= tmless.cilcdv(2)) >= tmless.cilcdv(0))
            {
                crc = crcTable[((int)crc ^ buffer[offset]) & tmless.cilcdv(27)] ^ crc >> tmless.cilcdv(7);
                offset += tmless.cilcdv(2);
            }

            crc ^= AllBits;
        }

        public long Value
        {
            get
            {
                return crc;
            }
            set
            {
                crc = (uint)value;
            }
        }
    }
}
