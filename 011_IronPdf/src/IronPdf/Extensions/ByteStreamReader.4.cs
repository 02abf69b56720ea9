/*
 * Loads an entire seekable stream into a byte array up front and then reads single bytes and
 * unsigned 16- and 32-bit integers at offsets relative to a movable cursor. The caller picks
 * little- or big-endian order for each read. Reads past the end return zero instead of throwing.
 */
using System;
using System.IO;
using System.Reflection.Emit;

namespace IronPdf.Extensions
{
  class ByteStreamReader
  {
    internal ByteStreamReader(System.IO.Stream stream)
    {
      baseStream = stream;
      // Rewinding first means the whole stream is copied whatever position the caller left it at;
      // the stream must support seeking.
      baseStream.Position = 0;
      // Streams of 262144 bytes or more are rejected, so the cast of the length to int always
      // fits.
      if (baseStream.Length > 262143)
      {
        throw new System.ArgumentException("Stream untuk BMP harus kurang dari 262144 bytes");
      }
      length = (int) baseStream.Length;
      data = new byte[length];
      baseStream.Read(data, 0, length);
    }

    private int position;
    private readonly byte[] data;
    private readonly int length;
    private readonly System.IO.Stream baseStream;

    private static void CopyStream(System.IO.Stream source, System.IO.Stream destination)
    {
      byte[] buffer = new byte[65536];
      int read;
      while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
      {
        destination.Write(buffer, 0, read);
      }
    }

    internal byte GetByte(int offset)
    {
      // Out-of-range reads yield 0, so a multi-byte value read near the end is padded with zero
      // bytes.
      if (position + offset >= length)
      {
        return 0;
      }
      return data[position + offset];
    }

    internal uint GetUInt32(int offset, bool bigEndian)
    {
      if (!bigEndian)
      {
        // Made of two 16-bit halves. For bytes 01 02 03 04, little-endian gives 0x0201 +
        // 0x0403*65536 = 0x04030201, and big-endian gives 0x01020304.
        return (uint) (GetUInt16(offset, false) + GetUInt16(offset + 2, false) * (int) 65536);
      }
      return (uint) (GetUInt16(offset, true) * (int) 65536 + GetUInt16(offset + 2, true));
    }

    internal ushort GetUInt16(int offset, bool bigEndian)
    {
      // For bytes 0x34 0x12, little-endian gives 0x1234 and big-endian gives 0x3412.
      return (ushort) (!bigEndian ? this.GetByte(offset) + this.GetByte(offset + 1) * 256 : this.GetByte(offset) * 256 + this.GetByte(offset + 1));
    }

    internal int Position
    {
      get
      {
        return position;
      }
      set
      {
        // Not range-checked; later reads add their offset to this value.
        position = value;
      }
    }
    public void Reset()
    {
      position = 0;
    }
    public byte[] Data
    {
      get
      {
        return this.data;
      }
    }

    public int Length
    {
      get
      {
        return this.length;
      }
    }

    public System.IO.Stream BaseStream
    {
      get
      {
        return this.baseStream;
      }
    }
  }
}
