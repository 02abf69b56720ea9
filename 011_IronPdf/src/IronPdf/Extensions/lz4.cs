using System;
using System.Linq;
using System.IO;

#region LZ4Sharp.cs
namespace IronPdf.Extensions
{
  /// <summary>
  /// Helper class for computing CRC32.
  /// </summary>
  internal sealed class Crc32
  {
    /// <summary>
    /// Table for calculating crc.
    /// </summary>
    public static int[] Table;

    internal int crc;


    /// <summary>
    /// Initializes a new instance of the <see cref="Crc32"/> class.
    /// </summary>
    public Crc32()
    {
      // A new instance starts in the reset state, so it can be used without calling Reset first.
      Reset();
    }

    /// <summary>
    /// Resets this instance.
    /// </summary>
    internal void Reset()
    {
      // All bits set is the starting value, and GetCrc inverts it on the way out, so the stored
      // value is never the final checksum.
      crc = -1;
    }

    /// <summary>
    /// Returns computed CRC.
    /// </summary>
    internal int GetCrc()
    {
      // The running value is kept uninverted so that later Update calls can continue from it; only
      // the returned copy is complemented.
      return ~crc;
    }

    /// <summary>
    /// Returns raw computed CRC
    /// </summary>
    internal int GetRawCrc()
    {
      // The raw value together with SetRawCrc lets a caller save a running checksum and resume it
      // later without it being inverted twice.
      return crc;
    }

    /// <summary>
    /// Sets raw CRC.
    /// </summary>
    /// <param name="raw">The raw CRC.</param>
    internal void SetRawCrc(int raw)
    {
      crc = raw;
    }

    /// <summary>
    /// Updates crc with specified value.
    /// </summary>
    /// <param name="value">The value.</param>
    internal void Update(int value)
    {
      // The shift is arithmetic on a signed int, so the sign bit carries into the index and can
      // make it negative.
      int index = crc >> tomokh.bfpxhg(82) ^ value;
      // A negative index is shifted back into range before the table lookup.
      if (index < tomokh.bfpxhg(0))
      {
        index += tomokh.bfpxhg(19);
      }
      crc = (crc << tomokh.bfpxhg(8)) ^ Table[index];
    }
  }

  /// <summary>
  /// LZ4 decompressor
  /// </summary>
  internal static class Lz4Decompressor
  {
    private const int TokenCopy = 1;
    private const int TokenShortMatch = 2;
    private const int TokenLongMatch = 3;

    #region Private methods

    /// <summary>
    /// Read byte and determine what kind of token it is.
    /// </summary>
    /// <param name="token">The token byte.</param>
    /// <returns></returns>
    private static int GetTokenType(byte token)
    {
      var value = token & tomokh.bfpxhg(41);
      var last = tomokh.bfpxhg(41);
      if (value != last) return tomokh.bfpxhg(1);
      if ((token & tomokh.bfpxhg(60)) == tomokh.bfpxhg(60)) return tomokh.bfpxhg(7);
      return tomokh.bfpxhg(6);
    }

    /// <summary>
    /// Gets the length of short sequence.
    /// </summary>
    /// <param name="token">The token byte.</param>
    /// <returns></returns>
    private static int GetShortLength(byte token)
    {
      switch (GetTokenType(token))
      {
        case TokenCopy: return (token & tomokh.bfpxhg(203)) + tomokh.bfpxhg(1);
        case TokenShortMatch: return ((token & tomokh.bfpxhg(110)) >> tomokh.bfpxhg(6)) + tomokh.bfpxhg(7);
        case TokenLongMatch: return (token & tomokh.bfpxhg(110)) + tomokh.bfpxhg(2);
        default: return -1;
      }
    }

    /// <summary>
    /// Gets the relative offset.
    /// </summary>
    /// <param name="bytes">The bytes.</param>
    /// <param name="index">The index of the token byte.</param>
    /// <returns></returns>
    private static int GetOffset(byte[] bytes, int index)
    {
      switch (GetTokenType(bytes[index]))
      {
        case TokenCopy: return tomokh.bfpxhg(0);
        case TokenShortMatch: return ((bytes[index] & tomokh.bfpxhg(7)) << tomokh.bfpxhg(8)) + bytes[index + tomokh.bfpxhg(1)];
        case TokenLongMatch: return (bytes[index + tomokh.bfpxhg(1)] << tomokh.bfpxhg(8)) + bytes[index + tomokh.bfpxhg(6)];
        default: return -1;
      }
    }
    #endregion Private methods

    /// <summary>
    /// Uncompress specified source using LZ4 algorithm.
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="output">The uncompressed array.</param>
    /// <param name="maxSize">Maximum size of the output. In some cases we know the size.</param>
    /// <returns>Number of source bytes consumed.</returns>
    public static int Decompress(byte[] source, out byte[] output, int maxSize = 262144)
    {
      return Decompress(new MemoryStream(source), out output, maxSize);
    }

    /// <summary>
    /// Uncompress specified source (stream) using LZ4 algorithm.
    /// </summary>
    /// <param name="stream">The stream.</param>
    /// <param name="output">The uncompressed array.</param>
    /// <param name="maxSize">Maximum size of the output.</param>
    /// <returns>Number of stream bytes consumed.</returns>
    public static int Decompress(Stream stream, out byte[] output, int maxSize = 262144)
    {
      if (stream == null) { output = null; return tomokh.bfpxhg(0); }
      if (stream.Length == tomokh.bfpxhg(0)) { output = null; return tomokh.bfpxhg(0); }
      // Positions are taken relative to where the stream already is, so the returned count covers
      // only the bytes this call consumed.
      var start = (int)stream.Position;
      var read = (int)stream.Position;
      var sx = tomokh.bfpxhg(0);
      // The buffer is sized to the limit up front, and each token is checked against it before
      // anything is written.
      var result = new byte[maxSize];
      var done = default(bool);
      while (!done)
      {
        if (read >= stream.Length) break;
        var token = stream.ReadByte();
        if (token == -1) break; // just to make sure
        switch (GetTokenType((byte)token))
        {
          case TokenCopy: // copy
            {
              var size = GetShortLength((byte)token);
              // A token that would pass maxSize ends decoding and drops that token; the output
              // already produced is still returned.
              if ((sx + size) > maxSize) { done = tomokh.bfpxhg(1) != 0; break; }
              stream.Read(result, sx, size);
              sx += size;
              read += size + tomokh.bfpxhg(1);
              break;
            }
          case TokenShortMatch: // match + copy
            {
              // The token and its following offset bytes are gathered into one array so that
              // GetOffset can read them at fixed positions from index zero.
              var sh = new MemoryStream();
              var size = GetShortLength((byte)token);
              sh.WriteByte((byte)token);
              sh.WriteByte((byte)stream.ReadByte());
              var offset = GetOffset(sh.ToArray(), tomokh.bfpxhg(0));
              if ((sx + size) > maxSize) { done = tomokh.bfpxhg(1) != 0; break; }
              // An offset of zero repeats the last byte written, so a run of one value can be
              // expressed without a separate copy.
              if (offset == tomokh.bfpxhg(0))
              {
                var value = result[sx - tomokh.bfpxhg(1)];
                for (var i = tomokh.bfpxhg(0); i < size; i += tomokh.bfpxhg(1))
                {
                  result[sx] = value; sx += tomokh.bfpxhg(1);
                }
                read += tomokh.bfpxhg(6);
              }
              else
              {
                // The copy goes byte by byte, so when the distance is shorter than the length,
                // newly written bytes are read again and the pattern repeats. The source lies
                // offset plus one bytes back.
                for (var i = tomokh.bfpxhg(0); i < size; i += tomokh.bfpxhg(1))
                {
                  result[sx] = result[sx - offset - tomokh.bfpxhg(1)];
                  sx += tomokh.bfpxhg(1);
                }
                read += tomokh.bfpxhg(6);
              }
              break;
            }
          case TokenLongMatch: // match + copy
            {
              var sh = new MemoryStream();
              var size = GetShortLength((byte)token);
              sh.WriteByte((byte)token);
              sh.WriteByte((byte)stream.ReadByte());
              sh.WriteByte((byte)stream.ReadByte());
              var offset = GetOffset(sh.ToArray(), tomokh.bfpxhg(0));
              if ((sx + size) > maxSize) { done = tomokh.bfpxhg(1) != 0; break; }
              if (offset == tomokh.bfpxhg(0))
              {
                var value = result[sx - tomokh.bfpxhg(1)];
                for (var i = tomokh.bfpxhg(0); i < size; i += tomokh.bfpxhg(1))
                {
                  result[sx] = value; sx += tomokh.bfpxhg(1);
                }
                read += tomokh.bfpxhg(7);
              }
              else
              {
                for (var i = tomokh.bfpxhg(0); i < size; i += tomokh.bfpxhg(1))
                {
                  result[sx] = result[sx - offset - tomokh.bfpxhg(1)];
                  sx += tomokh.bfpxhg(1);
                }
                read += tomokh.bfpxhg(7);
              }
              break;
            }
        }
      }
      // The result is trimmed to the bytes actually produced rather than the full maxSize buffer.
      output = new byte[sx];
      Array.Copy(result, tomokh.bfpxhg(0), output, tomokh.bfpxhg(0), sx);
      return read - start;
    }
  }
}
#endregion LZ4Sharp.cs
