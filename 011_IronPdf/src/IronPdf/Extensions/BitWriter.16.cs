/*
 * Packs values of chosen bit widths into a 32-bit buffer and writes them to the wrapped stream as
 * bytes, filling from the buffer's high end. WriteBits is the core: it first moves
 * already-buffered bits out to the stream, then places the new value just below any bits still
 * pending. So each value stays in the buffer until a later write or Flush. Callers must end with
 * Flush to emit the final partial byte.
 */
using System.IO;

namespace IronPdf.Extensions
{
   internal class BitWriter
   {
      /// <summary>
      /// Pending bits sit at the high end of this buffer, and _bitCount says how many are valid.
      /// </summary>
      private uint _buffer;

      private int _bitCount;

      private Stream _stream;

      private int _bytesWritten;

      public BitWriter(System.IO.Stream stream)
      {
         _stream = stream;
      }

      public byte PendingBits
      {
         get
         {
            return (byte)(((int)(_buffer >> (ubepde.sqfaer(38) - _bitCount & ubepde.sqfaer(93)))) & ubepde.sqfaer(27));
         }
      }

      public int BitCount
      {
         get
         {
            return _bitCount;
         }
      }

      public int BytesWritten
      {
         get
         {
            return _bytesWritten;
         }
      }

      /// <summary>
      /// Clears the counters and also truncates and rewinds the stream, so earlier output is
      /// discarded.
      /// </summary>
      public void Reset()
      {
         _buffer = (uint)ubepde.sqfaer(0);
         _bytesWritten = ubepde.sqfaer(0);
         _bitCount = ubepde.sqfaer(0);
         _stream.SetLength((long)ubepde.sqfaer(0));
         _stream.Seek((long)ubepde.sqfaer(0), SeekOrigin.Begin);
      }

      /// <summary>
      /// The drain loop runs before the new value is merged. The remaining pending bits plus count
      /// must fit in the buffer.
      /// </summary>
      public void WriteBits(int count, uint value)
      {
         int bits = _bitCount;
         uint buffer = _buffer;
         while (bits >= ubepde.sqfaer(7))
         {
            _stream.WriteByte((byte)(((int)(buffer >> ubepde.sqfaer(86))) & ubepde.sqfaer(27)));
            buffer = buffer << ubepde.sqfaer(7);
            _bytesWritten += ubepde.sqfaer(1);
            bits -= ubepde.sqfaer(7);
         }
         _buffer = buffer | value << (ubepde.sqfaer(38) - bits - count & ubepde.sqfaer(93));
         _bitCount = bits + count;
      }

      public void WriteByte(byte value)
      {
         WriteBits(ubepde.sqfaer(7), (uint)value);
      }

      /// <summary>
      /// Splits value into four masked pieces, each written with the same width that WriteByte
      /// uses.
      /// </summary>
      public void WriteUInt32(uint value)
      {
         WriteBits(ubepde.sqfaer(7), value >> ubepde.sqfaer(86) & (uint)ubepde.sqfaer(27));
         WriteBits(ubepde.sqfaer(7), value >> ubepde.sqfaer(37) & (uint)ubepde.sqfaer(27));
         WriteBits(ubepde.sqfaer(7), value >> ubepde.sqfaer(7) & (uint)ubepde.sqfaer(27));
         WriteBits(ubepde.sqfaer(7), value & (uint)ubepde.sqfaer(27));
      }

      public void WriteFullBytes()
      {
         WriteBits(ubepde.sqfaer(0), (uint)ubepde.sqfaer(0));
      }

      /// <summary>
      /// WriteFullBytes runs the drain loop. Any bits left over are then written as one last byte
      /// taken from the buffer's top, with the low bits padded.
      /// </summary>
      public void Flush()
      {
         byte lastByte = default;
         WriteFullBytes();
         if (BitCount > ubepde.sqfaer(0))
         {
            lastByte = (byte)(((int)(_buffer >> ubepde.sqfaer(86))) & ubepde.sqfaer(27));
            _stream.WriteByte(lastByte);
            _bytesWritten += ubepde.sqfaer(1);
         }
      }
   }
}
