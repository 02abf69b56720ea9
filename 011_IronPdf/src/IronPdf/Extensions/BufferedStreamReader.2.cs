/*
 * Reads a stream through one fixed 8192-byte window and tracks a logical position that can lag
 * behind the stream's own position. ReadByte and small Read calls are served from the window, and
 * FillBuffer refills it from the logical position once it runs out. Reads larger than the window
 * bypass it through ReadDirect. Setting Position inside the loaded window only moves bufferIndex;
 * any other target seeks the stream and marks the window empty.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal sealed class BufferedStreamReader : IDisposable
    {
        public const int BufferSize = 8192;

        private const int LastBufferIndex = 8191;

        private readonly Stream stream;

        private readonly ggahgq rentedBuffer;

        private ggajee bufferHandle;

        /// <summary>
        /// ReadByte reads through this pointer what FillBuffer writes into buffer, so both must
        /// address the same bytes; the pointer comes from bufferHandle and is used only until
        /// Dispose.
        /// </summary>
        private readonly unsafe byte* bufferPointer;

        private readonly byte[] buffer;

        /// <summary>
        /// Captured once from stream.Length, so the reader never sees growth of the stream after
        /// construction.
        /// </summary>
        private readonly int length;

        private int bufferIndex;

        private bool bufferLoaded;

        private int position;

        public unsafe BufferedStreamReader(ggahgr bufferPool, Stream stream)
        {
            this.stream = stream;
            rentedBuffer = bufferPool.ttsrew(BufferSize, default(ggahgo));
            buffer = rentedBuffer.phgqwk;
            ggajdb<byte> memory = ((ggajed<byte>)rentedBuffer).nhqseu;
            bufferHandle = memory.cwepng();
            bufferPointer = (byte*)bufferHandle.vvbmeg;
            length = (int)stream.Length;
            // An index of BufferSize marks the window as empty, so the first ReadByte or Read
            // triggers FillBuffer.
            bufferIndex = BufferSize;
            // Goes through the setter, which seeks the stream to its current position and leaves
            // bufferLoaded false.
            Position = (int)stream.Position;
        }

        public long Length
        {
            get => length;
        }

        public long Position
        {
            get => position;

            set
            {
                int target = (int)value;

                // With position 100 and bufferIndex 100, target 150 maps to index 150 and needs no
                // seek; target 8300 maps to 8300, outside the window, and falls through to a real
                // seek.
                if (bufferLoaded && TryGetBufferIndex(target, out int index))
                {
                    bufferIndex = index;
                    position = target;
                    return;
                }

                position = target;
                stream.Seek(value, SeekOrigin.Begin);
                bufferIndex = BufferSize;
                bufferLoaded = false;
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public unsafe int ReadByte()
        {
            // Returns -1 at the end without touching the window.
            if (position >= length)
            {
                return -1;
            }

            if (bufferIndex > LastBufferIndex)
            {
                FillBuffer();
            }

            position += 1;

            byte* source = bufferPointer;
            int index = bufferIndex;
            bufferIndex = index + 1;
            return source[index];
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Skip(int count) => Position += count;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public int Read(byte[] destination, int offset, int count)
        {
            // With bufferIndex 8000 and count 500, 8500 exceeds BufferSize, so the window is
            // refilled from position before copying; none of the 500 bytes are lost because the
            // refill starts at position.
            if (count > BufferSize)
            {
                return ReadDirect(destination, offset, count);
            }

            if (count + bufferIndex > BufferSize)
            {
                return FillBufferAndRead(destination, offset, count);
            }

            int available = ClampToRemaining(count);
            CopyFromBuffer(destination, offset, available);
            bufferIndex += available;
            position += available;
            return available;
        }

        public void Dispose()
        {
            // The handle came from rentedBuffer's memory, so it is released before rentedBuffer.
            bufferHandle.Dispose();

            if (rentedBuffer == null)
            {
                return;
            }

            rentedBuffer.Dispose();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private int OffsetFromPosition(int target) => target - position;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool TryGetBufferIndex(int target, out int index)
        {
            // The target's distance from position added to bufferIndex gives its slot in the
            // window; only slots 0 to 8191 count as hits.
            index = OffsetFromPosition(target) + bufferIndex;

            if (index > -1)
            {
                return index < BufferSize;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillBuffer()
        {
            // After a fill the stream sits ahead of position by the unread part of the window, so
            // a refill must seek back to position first.
            if (position != stream.Position)
            {
                stream.Seek(position, SeekOrigin.Begin);
            }

            stream.Read(buffer, 0, BufferSize);
            bufferIndex = 0;
            bufferLoaded = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int FillBufferAndRead(byte[] destination, int offset, int count)
        {
            FillBuffer();

            int available = ClampToRemaining(count);
            CopyFromBuffer(destination, offset, available);
            bufferIndex += available;
            position += available;
            return available;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int ReadDirect(byte[] destination, int offset, int count)
        {
            if (position != stream.Position)
            {
                stream.Seek(position, SeekOrigin.Begin);
            }

            int read = stream.Read(destination, offset, count);
            // Uses the Position setter so the window is checked against the new position rather
            // than left pointing at stale bytes.
            Position += read;
            return read;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private int ClampToRemaining(int count)
        {
            // Length 1000, position 990, count 50 gives 10; a position past the end yields 0.
            int available = length - position;

            if (available > count)
            {
                available = count;
            }

            if (available < 0)
            {
                available = 0;
            }

            return available;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private unsafe void CopyFromBuffer(byte[] destination, int offset, int count)
        {
            // Larger copies use Buffer.BlockCopy; smaller ones copy byte by byte from the last
            // byte down. Neither branch advances bufferIndex; callers do that.
            if (count >= ggakdd.aibjvo(31))
            {
                Buffer.BlockCopy(buffer, bufferIndex, destination, offset, count);
                return;
            }

            int start = bufferIndex;
            byte* source = bufferPointer;
            int index = count;

            while (--index > -1)
            {
                destination[offset + index] = source[start + index];
            }
        }
    }
}
