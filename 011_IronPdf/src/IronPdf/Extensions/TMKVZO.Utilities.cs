/*
 * Supplies preset bytes in place of random ones. Create joins the given arrays in order, and each
 * NextBytes call hands out the next unread bytes.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class FixedSecureRandom : tmkwhu
    {
        private byte[] data;
        private int index;

        private FixedSecureRandom(byte[] data)
        {
            this.data = data;
        }

        public static FixedSecureRandom Create(params byte[][] values)
        {
            MemoryStream stream = new MemoryStream();
            for (int i = 0; i < values.Length; i++)
            {
                try
                {
                    byte[] value = values[i];
                    stream.Write(value, 0, value.Length);
                }
                catch (IOException)
                {
                    throw new ArgumentException(tmkwoh.acrifb(tmlesr.cilcds(92183), tmless.cilcdv(1273)));
                }
            }
            return new FixedSecureRandom(stream.ToArray());
        }

        public override void NextBytes(byte[] buf)
        {
            // The read position never wraps, so a request for more bytes than remain makes
            // Array.Copy throw. With 32 bytes, for example, two 16-byte requests use them all and
            // a third fails.
            Array.Copy(data, index, buf, 0, buf.Length);
            index += buf.Length;
        }

        public override void NextBytes(byte[] buf, int off, int len)
        {
            Array.Copy(data, index, buf, off, len);
            index += len;
        }
    }
}
