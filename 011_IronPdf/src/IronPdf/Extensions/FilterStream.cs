/*
 * In write mode, each Write call passes the caller's bytes to an encoder that processes them into
 * the wrapped base stream. Length, Seek, SetLength and setting Position throw
 * NotSupportedException, and Flush does nothing.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
  internal partial class FilterStream : Stream
  {
    private readonly FilterOptions options;
    private readonly Stream baseStream;
    /// <summary>
    /// Readonly, so it is fixed at construction; it decides whether Write acts.
    /// </summary>
    private readonly bool isWriting;
    private readonly FilterEncoder encoder;
    private readonly FilterDecoder decoder;
    private readonly ByteSource source;
    private long position;
    private bool disposed;

    /// <summary>
    /// Compares the mode flag, as 1 when writing and 0 otherwise, with a table value.
    /// </summary>
    public override bool CanRead => (this.isWriting ? 1 : 0) == ConstantTable.Lookup(0);

    public override bool CanSeek => ConstantTable.Lookup(0) != 0;

    public override bool CanWrite => this.isWriting;

    public override void Flush()
    {
    }

    public override long Length => throw new System.NotSupportedException();

    public override long Position
    {
      get => this.position;
      set => throw new System.NotSupportedException();
    }

    public override long Seek(long offset, SeekOrigin origin) => throw new System.NotSupportedException();

    public override void SetLength(long value) => throw new System.NotSupportedException();

    public override void Write(byte[] buffer, int offset, int count)
    {
      // In a stream not opened for writing, Write returns without touching the base stream.
      int notWriting;
      if (this.isWriting)
        notWriting = 0;
      else
        notWriting = 1;
      if (notWriting == 0)
        this.encoder.Process(this.baseStream, new MemoryStream(buffer, offset, count), ConstantTable.Lookup(0) != 0);
    }
  }
}
