using System.IO;
using System;
using System.Runtime.CompilerServices;

#pragma warning disable

namespace IronPdf.Extensions;

/// <summary>
///     A reader over a <see cref="T:System.IO.Stream" /> specialized in fast-forwarding and fetching a single
///     <see cref="T:byte" /> at random access.
/// </summary>
internal sealed class FastStreamReader : IDisposable
{
    /// <summary>
    ///     Size of the internal buffer.
    /// </summary>
    public const int BufferSize = 8192 /* 0x2000 */;

    /// <summary>
    ///     Highest valid index into the internal buffer.
    /// </summary>
    private const int MaxBufferIndex = 8191 /* 0x1FFF */;

    /// <summary>
    ///     The underlying stream being read.
    /// </summary>
    private readonly Stream _stream;

    /// <summary>
    ///     The owner of the rented buffer.
    /// </summary>
    private readonly ofoumd _bufferOwner;

    /// <summary>
    ///     The handle that pins the buffer.
    /// </summary>
    private ofowgv _bufferHandle;

    /// <summary>
    ///     Pointer to the beginning of the buffer.
    /// </summary>
    private readonly unsafe byte* _bufferPointer;

    /// <summary>
    ///     Backing buffer.
    /// </summary>
    private readonly byte[] _buffer;

    /// <summary>
    ///     The stream's original length.
    /// </summary>
    private readonly int _length;

    /// <summary>
    ///     The index into the buffer being read.
    /// </summary>
    private int _bufferIndex;

    private bool _bufferLoaded;

    /// <summary>
    ///     The absolute position in the underlying stream.
    /// </summary>
    private int _position;

    /// <summary>
    ///     Initializes a new instance of the <see cref="FastStreamReader" /> class.
    /// </summary>
    public unsafe FastStreamReader(
        ofoume bufferPool,
        Stream stream)
    {
        _stream = stream;
        // Positions and length are cast to int, so streams past int.MaxValue bytes wrap and give
        // wrong offsets.
        Position = (int)stream.Position;
        _length = (int)stream.Length;
        _bufferOwner = bufferPool.wlwwul(BufferSize, 0);
        _buffer = _bufferOwner.qgjgpp;
        ofowft<byte> memory = ((ofowgu<byte>)_bufferOwner).uyktqi;
        _bufferHandle = memory.pkiyaf();
        _bufferPointer = (byte*)_bufferHandle.cqpyax;
        // Starting the index at BufferSize marks the buffer empty, so the first ReadByte fills it.
        _bufferIndex = BufferSize;
    }

    /// <summary>
    ///     Gets the length of the underlying stream when it was opened.
    /// </summary>
    public long Length => _length;

    /// <summary>
    ///     Gets or sets the read position.
    /// </summary>
    public long Position
    {
        get => _position;
        set
        {
            int position = (int)value;
            // A target inside the loaded buffer only moves the index, with no stream seek or
            // refill.
            if (_bufferLoaded && TryGetBufferIndex(position, out int bufferIndex))
            {
                _bufferIndex = bufferIndex;
                _position = position;
                return;
            }

            _position = position;
            // Marks the buffer empty so the next read refills from the new position.
            _bufferIndex = BufferSize;
            _bufferLoaded = false;
            _stream.Seek(value, SeekOrigin.Begin);
        }
    }

    /// <summary>
    ///     Reads a single <see cref="T:byte" /> at <see cref="P:Position" />.
    /// </summary>
    /// <returns>
    ///     The byte read, or -1 at the end of the stream.
    /// </returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public unsafe int ReadByte()
    {
        // The end is judged against the length captured at construction, not the stream's current
        // length.
        if (_position >= _length)
        {
            return -1;
        }

        // An index past the last slot means the buffer is used up or was never loaded.
        if (_bufferIndex > MaxBufferIndex)
        {
            FillBuffer();
        }

        _position += 1;

        return _bufferPointer[_bufferIndex++];
    }

    /// <summary>
    ///     Fast-forwards a set number of bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Skip(int count)
    {
        Position += count;
    }

    /// <summary>
    ///     Reads a block of bytes from this stream.
    /// </summary>
    /// <returns>
    ///     The number of bytes that were read into <paramref name="buffer" />.
    /// </returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public int Read(byte[] buffer, int offset, int count)
    {
        // Requests larger than the whole buffer skip it and read straight from the stream.
        if (count > BufferSize)
        {
            return ReadDirect(buffer, offset, count);
        }

        // If the request would run past the loaded bytes, the buffer is reloaded from the current
        // position first.
        if (count + _bufferIndex > BufferSize)
        {
            return ReadBuffered(buffer, offset, count);
        }

        int read = ClampCount(count);
        CopyFromBuffer(buffer, offset, read);
        _position += read;
        _bufferIndex += read;
        return read;
    }

    /// <summary>
    ///     Disposes this object.
    /// </summary>
    public void Dispose()
    {
        _bufferHandle.Dispose();
        _bufferOwner?.Dispose();
    }

    /// <summary>
    ///     Returns the difference of <paramref name="position" /> and <see cref="P:Position" />.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private int GetDistance(int position)
    {
        return position - _position;
    }

    /// <summary>
    ///     Computes the buffer index that corresponds to <paramref name="position" />.
    /// </summary>
    /// <returns>
    ///     <see langword="true" /> if the position lies within the current buffer.
    /// </returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private bool TryGetBufferIndex(int position, out int bufferIndex)
    {
        // Example: with position 100 at index 50, position 120 maps to index 70; any result
        // outside 0 to 8191 is a miss.
        bufferIndex = GetDistance(position) + _bufferIndex;
        if (bufferIndex > -1)
        {
            return bufferIndex < BufferSize;
        }

        return false;
    }

    /// <summary>
    ///     Loads the buffer from the underlying stream at <see cref="P:Position" />.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void FillBuffer()
    {
        long position = _position;
        // Seeks only when the stream has drifted from the logical position, as after buffered
        // reads that ran ahead.
        long streamPosition = _stream.Position;
        if (position != streamPosition)
        {
            _stream.Seek(_position, SeekOrigin.Begin);
        }

        // The count read is ignored; bytes past the stream's end are never served because reads
        // stop at the stored length.
        _stream.Read(_buffer, 0, BufferSize);
        _bufferIndex = 0;
        _bufferLoaded = true;
    }

    /// <summary>
    ///     Refills the buffer and reads from it.
    /// </summary>
    /// <returns>
    ///     The number of bytes that were read.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int ReadBuffered(byte[] buffer, int offset, int count)
    {
        FillBuffer();
        int read = ClampCount(count);
        CopyFromBuffer(buffer, offset, read);
        _position += read;
        _bufferIndex += read;
        return read;
    }

    /// <summary>
    ///     Reads directly from the underlying stream, bypassing the buffer.
    /// </summary>
    /// <returns>
    ///     The number of bytes that were read.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int ReadDirect(byte[] buffer, int offset, int count)
    {
        long position = _position;
        long streamPosition = _stream.Position;
        if (position != streamPosition)
        {
            _stream.Seek(_position, SeekOrigin.Begin);
        }

        int read = _stream.Read(buffer, offset, count);
        // Goes through the Position setter so the buffer index is reset or moved to match the new
        // position.
        Position += read;
        return read;
    }

    /// <summary>
    ///     Caps <paramref name="count" /> to the number of bytes remaining.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private int ClampCount(int count)
    {
        // Never negative, so a position past the end yields zero bytes instead of a negative
        // count.
        int remaining = _length - _position;
        int result = remaining;
        if (result > count)
        {
            result = count;
        }

        if (result < 0)
        {
            result = 0;
        }

        return result;
    }

    /// <summary>
    ///     Copies bytes from the buffer at the current buffer index.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private unsafe void CopyFromBuffer(byte[] buffer, int offset, int count)
    {
        // Larger counts use a block copy; smaller ones copy byte by byte through the pinned
        // pointer, last byte first.
        if (count >= ofoxdg.ryfcoj(29))
        {
            Buffer.BlockCopy(_buffer, _bufferIndex, buffer, offset, count);
            return;
        }

        byte* source = _bufferPointer;
        int start = _bufferIndex;
        int index = count;
        while ((index = index - 1) > -1)
        {
            buffer[offset + index] = source[start + index];
        }
    }
}
