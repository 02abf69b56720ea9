/*
 * Acts as a SecureRandom that returns bytes from a fixed buffer, read in order. From joins its
 * inputs into that buffer, and each NextBytes call copies the next bytes and moves a shared
 * position forward. A request that goes past the end makes Array.Copy throw, so the buffer can
 * give out its bytes only once.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
internal sealed class FixedSecureRandom : SecureRandom
{
    private byte[] data;

    /// <summary>
    /// Where the next read starts. Only ever grows. It is never reset.
    /// </summary>
    private int position;

    private FixedSecureRandom(byte[] data)
    {
        this.data = data;
    }

    public static FixedSecureRandom From(params byte[][] values)
    {
        MemoryStream memoryStream = new MemoryStream();
        // Inputs are added end to end in order, so From(a, b) returns a's bytes before b's.
        for (int i = 0; i < values.Length; i++)
        {
            try
            {
                byte[] value = values[i];
                memoryStream.Write(value, 0, value.Length);
            }
            catch (IOException)
            {
                throw new ArgumentException("input does not contain a valid encoding");
            }
        }
        return new FixedSecureRandom(memoryStream.ToArray());
    }

    public override void NextBytes(byte[] buf)
    {
        checked
        {
            // If fewer than buf.Length bytes remain, Array.Copy throws, and position stays
            // unchanged.
            Array.Copy(this.data, this.position, buf, 0, buf.Length);
            this.position += buf.Length;
        }
    }

    public override void NextBytes(byte[] buf, int off, int len)
    {
        checked
        {
            // The bytes go to buf at off, so the data read position and the destination offset are
            // separate.
            Array.Copy(this.data, this.position, buf, off, len);
            this.position += len;
        }
    }
}
}
