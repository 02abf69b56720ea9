/*
 * Reads values from a byte buffer while tracking an offset and a remaining count: lacfhr reads a
 * 64-bit integer, and UnixTimeReader turns a 32-bit seconds count into a DateTime.
 */
using System;
using Ionic.Zip;

namespace IronPdf.Extensions
{
    internal sealed partial class vswodn
    {

        private sealed partial class lacfhr
        {
            internal long ReadInt64()
            {
                // Throws BadReadException, with bydnnj in the message, instead of reading when
                // fewer bytes remain than the read needs.
                if (this.bydnni < vswqqf.ymnhmm(8))
                    throw new BadReadException(String.Format(
                        vswqqi.ymnhmw("\x00\x00\x00exu!|m!% |lwI!ft", 62401),
                        this.bydnnj));
                // BitConverter reads the bytes at bydnnl in the machine's byte order.
                long x = BitConverter.ToInt64(this.bydnnk, this.bydnnl);
                this.bydnnl += vswqqf.ymnhmm(8);
                this.bydnni -= vswqqf.ymnhmm(8);
                return x;
            }
        }
        private sealed class UnixTimeReader
        {
            public byte[] Data;
            public int Offset, Remaining;

            public UnixTimeReader()
            {
            }
            internal DateTime ReadUnixTime()
            {
                Int32 timet = BitConverter.ToInt32(this.Data, this.Offset);
                this.Offset += vswqqf.ymnhmm(2);
                this.Remaining -= vswqqf.ymnhmm(2);
                // The count is signed, so a negative value gives a time before vswodn.xjwzaj.
                return vswodn.xjwzaj.AddSeconds(timet);
            }
        }

        private delegate T ValueFactory<T>();
    }
}
