/*
 * Reads bytes from a stream through a rented, pinned 8,192-byte buffer. ReadByte and small Reads
 * take bytes from the buffer and refill it at the current logical position when it runs out. Reads
 * larger than the buffer go straight to the stream. _Position is the logical position and
 * _BufferIndex is the offset into the buffer that matches it. An index equal to the buffer size
 * means the buffer is empty. Dispose must be called to unpin and release the rented memory.
 */
using System;
using System.Buffers;
using System.IO;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    sealed class MemoryStreamReader : IDisposable
    {
        public const int PreProcessBufferSize = 8_192;
        private const int PreProcessBufferSize_sub_1 = 8_191;

        readonly Stream _Stream;

        readonly Memory _Memory;
        MemoryHandle _Handle;

        readonly unsafe byte* Ptr;
        readonly byte[] ByteArray;

        readonly int _Length;

        int _BufferIndex, _Position;

        bool _BufferLoaded;

        public unsafe MemoryStreamReader(MemoryStreamBufferPool bufferPool, Stream stream)
        {
            _Stream = stream;

            _Memory = bufferPool.Rent(PreProcessBufferSize, RentOptions.None);

            ByteArray = _Memory.Struct;

            _Handle = ((IMemoryOwner<byte>)_Memory).Memory.Pin();

            Ptr = (byte*)_Handle.Pointer;

            // The length is captured once, so the reader does not see the stream growing later.
            _Length = (int)stream.Length;

            // This marks the buffer as empty, so the first read forces a refill.
            _BufferIndex = PreProcessBufferSize;

            Position = stream.Position;
        }

        public long Length => _Length;

        public long Position {
            get => _Position;
            set {
                int position = (int)value;
                // A target that lies inside the loaded buffer only moves the index. With _Position
                // 100 and index 40, setting 150 gives index 90 and the buffer is kept. Setting 50
                // gives -10, so the stream is seeked instead.
                if (_BufferLoaded && PosStoreValidate(position, out var index)) {
                    _BufferIndex = index;
                    _Position = position;
                    return;
                }

                _Position = position;
                _Stream.Seek(value, SeekOrigin.Begin);
                _BufferIndex = PreProcessBufferSize;
                _BufferLoaded = false;
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public unsafe int ReadByte()
        {
            int position = _Position;
            int length = _Length;

            if (position >= length)
                return -1;

            // The index has reached the end of the buffer, so it is refilled from _Position.
            if (_BufferIndex > PreProcessBufferSize_sub_1)
            {
                DefaultWrite();
            }

            _Position++;

            return Ptr[_BufferIndex++];
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Seek(int offset) => Position += offset;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public int Read(byte[] bytes, int offset, int count)
        {
            // Requests larger than the whole buffer bypass it.
            if (count > PreProcessBufferSize)
                return HandlePreProcessedBuffer(bytes, offset, count);

            // An empty buffer has index 8,192, so any nonzero count refills here. With index
            // 8,000, a count of 500 also refills, and the remaining buffered bytes are discarded.
            if (count + _BufferIndex > PreProcessBufferSize)
                return PreprocessedRead(bytes, offset, count);

            // The count is clamped to the bytes left before _Length, so a read near the end
            // returns fewer bytes.
            int copyCount = GetCopyCount(count);

            CopyFromBuffer(bytes, offset, copyCount);

            _BufferIndex += copyCount;
            _Position += copyCount;

            return copyCount;
        }

        public void Dispose()
        {
            // The pin is released before the memory is returned. Ptr must not be used after this.
            _Handle.Dispose();
            _Memory?.Dispose();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        int PositionDifference(int position) => position - _Position;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        bool PosStoreValidate(int offset, out int position)
        {
            // This computes the buffer index the target would have (target minus _Position plus
            // _BufferIndex). It succeeds only for an index from 0 to 8,191.
            if ((position = PositionDifference(offset) + _BufferIndex) > -1)
            {
                return position < PreProcessBufferSize;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void DefaultWrite()
        {
            long position = _Position;
            long streamPosition = _Stream.Position;

            // Each refill leaves the stream ahead of _Position, so the stream is re-seeked before
            // reading.
            if (position != streamPosition)
            {
                _Stream.Seek(_Position, SeekOrigin.Begin);
            }

            _Stream.Read(ByteArray, 0, PreProcessBufferSize);

            _BufferIndex = 0;
            _BufferLoaded = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        int PreprocessedRead(byte[] bytes, int offset, int count)
        {
            DefaultWrite();

            int copyCount = GetCopyCount(count);

            CopyFromBuffer(bytes, offset, copyCount);

            _Position += copyCount;
            _BufferIndex += copyCount;

            return copyCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        int HandlePreProcessedBuffer(byte[] bytes, int offset, int count)
        {
            long position = _Position;
            long streamPosition = _Stream.Position;

            if (position != streamPosition)
            {
                _Stream.Seek(_Position, SeekOrigin.Begin);
            }

            int index = _Stream.Read(bytes, offset, count);

            // Advancing through the setter keeps the buffer only if the new position still falls
            // inside it. Otherwise the setter re-seeks and marks the buffer empty.
            Position += index;

            return index;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        int GetCopyCount(int count)
        {
            // With _Length 1000, _Position 990 and count 50, this returns 10. At or past the end
            // it returns 0.
            int remaining = _Length - _Position;

            if (remaining > count)
                remaining = count;

            if (remaining < 0)
                remaining = 0;

            return remaining;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        unsafe void CopyFromBuffer(byte[] bytes, int offset, int count)
        {
            // Neither path advances _BufferIndex; callers advance it and _Position afterwards.
            if (count < IntegerTable.Get(31))
            {
                int bufferIndex = _BufferIndex;
                byte* ptr = Ptr;
                int index = count;

                while (--index > -1)
                {
                    bytes[offset + index] = ptr[bufferIndex + index];
                }

                return;
            }

            System.Buffer.BlockCopy(ByteArray, _BufferIndex, bytes, offset, count);
        }
    }
}
