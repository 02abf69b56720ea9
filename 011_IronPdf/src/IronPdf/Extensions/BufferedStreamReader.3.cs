/*
 * Reads a seekable stream through one pooled 8 KiB buffer and keeps its own logical position,
 * which can differ from the stream's position. ReadByte and small Read calls are served from the
 * buffer, which is refilled from the logical position when it runs out. Reads larger than the
 * buffer go straight to the stream. Setting Position keeps the loaded buffer if the target still
 * lies inside it; otherwise it drops the buffer and seeks the stream. The buffer memory comes from
 * the pool passed to the constructor and is released in Dispose.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using kckvw;using ivlqjh;
namespace IronPdf.Extensions
{
    internal sealed class BufferedStreamReader : System.IDisposable
    {
        public const int BufferSize = 8 * 1024;
        private const int LastBufferIndex = BufferSize - 1;
        private readonly System.IO.Stream stream;
        /// <summary>
        /// Obtained from the pool in the constructor; the handle and raw pointer below are both
        /// taken from it.
        /// </summary>
        private readonly lmbvko bufferOwner;
        private lmbxic bufferHandle;
        private readonly unsafe byte* bufferPointer;
        private readonly byte[] buffer;
        /// <summary>
        /// Stream length is captured once at construction, so reads stop there even if the stream
        /// later grows.
        /// </summary>
        private readonly int length;
        /// <summary>
        /// Index of the next unread byte in the buffer; a value of BufferSize means nothing is
        /// left, so the next read refills.
        /// </summary>
        private int bufferPosition;
        /// <summary>
        /// Logical position of the next byte handed to the caller; the underlying stream is usually
        /// ahead of it after a fill.
        /// </summary>
        private int position;
        private bool bufferLoaded;
        public unsafe BufferedStreamReader(lmbvkp pool, System.IO.Stream stream)
        {
            this.stream = stream;
            bufferOwner = pool.xpsqgu(BufferSize, default(lmbvkm));
            lmbxgz<byte> memory = ((lmbxib<byte>)bufferOwner).nsixaz;
            bufferHandle = memory.rcdsef();
            bufferPointer = (byte*)bufferHandle.bderlg;
            buffer = bufferOwner.txiqwh;
            length = (int)stream.Length;
            // Starting past the end of the buffer makes the first read call FillBuffer.
            bufferPosition = BufferSize;
            Position = (int)stream.Position;
        }

        public long Length { get => length; }
        public long Position
        {
            get => position;
            set
            {
                int target = (int)value;
                // Example: position 100 with bufferPosition 20 means the buffer starts at stream
                // offset 80, so a target of 150 maps to index 70 and needs no seek.
                if (bufferLoaded && TryGetBufferIndex(target, out int index))
                {
                    bufferPosition = index;
                    position = target;
                    return;
                }

                // The target is outside the loaded window, so the buffer is invalidated and the
                // stream moved to the target.
                position = target;
                bufferPosition = BufferSize;
                bufferLoaded = false;
                stream.Seek(value, System.IO.SeekOrigin.Begin);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public unsafe int ReadByte()
        {
            // Returns -1 once position reaches the captured length.
            if (position < length)
            {
                if (bufferPosition > LastBufferIndex)
                {
                    FillBuffer();
                }

                position += 1;
                return bufferPointer[bufferPosition++];
            }

            return -1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public void Skip(int count) => Position += count;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public int Read(byte[] destination, int offset, int count)
        {
            // A request larger than the whole buffer bypasses it and reads from the stream.
            if (count > BufferSize)
            {
                return ReadDirect(destination, offset, count);
            }

            // Too few bytes are left in the buffer, which includes the case where nothing is
            // loaded and count is positive, since bufferPosition is then BufferSize.
            if (count + bufferPosition > BufferSize)
            {
                return FillAndRead(destination, offset, count);
            }

            // Near the end of the stream this returns fewer bytes than requested.
            int read = ClampCount(count);
            CopyFromBuffer(destination, offset, read);
            position += read;
            bufferPosition += read;
            return read;
        }

        public void Dispose()
        {
            // The handle on the memory is released before the owner of that memory.
            bufferHandle.Dispose();
            bufferOwner?.Dispose();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private int ToBufferOffset(int target) => target - position;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private bool TryGetBufferIndex(int target, out int index)
        {
            // Maps a stream position to a buffer index relative to the current one; a result
            // outside 0 to BufferSize - 1 means a miss.
            index = ToBufferOffset(target) + bufferPosition;
            if (index > -1)
            {
                return index < BufferSize;
            }

            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FillBuffer()
        {
            // Direct reads or earlier fills can leave the stream elsewhere, so it is moved back to
            // the logical position first.
            if ((long)position != stream.Position)
            {
                stream.Seek((long)position, System.IO.SeekOrigin.Begin);
            }

            stream.Read(buffer, 0, BufferSize);
            // Buffer index 0 now matches the logical position.
            bufferPosition = 0;
            bufferLoaded = true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int FillAndRead(byte[] destination, int offset, int count)
        {
            FillBuffer();
            // Count is at most BufferSize on this path, so the copy starts at index 0 of the
            // freshly filled buffer.
            int read = ClampCount(count);
            CopyFromBuffer(destination, offset, read);
            position += read;
            bufferPosition += read;
            return read;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int ReadDirect(byte[] destination, int offset, int count)
        {
            if ((long)position != stream.Position)
            {
                stream.Seek((long)position, System.IO.SeekOrigin.Begin);
            }

            int read = stream.Read(destination, offset, count);
            // Goes through the Position setter, so the loaded buffer is kept if the new position
            // still falls inside it and dropped otherwise.
            Position += read;
            return read;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private int ClampCount(int count)
        {
            // Example: length 1000, position 990 and count 50 give 10; a position past length
            // gives 0.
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

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private unsafe void CopyFromBuffer(byte[] destination, int offset, int count)
        {
            // Copies at or above a threshold use Buffer.BlockCopy; smaller ones copy byte by byte
            // from the pointer, last byte first.
            if (count >= lmbyhb.ykscjw(29))
            {
                System.Buffer.BlockCopy(buffer, bufferPosition, destination, offset, count);
                return;
            }

            byte* source = bufferPointer;
            int start = bufferPosition;
            int index = count;
            while ((index = index - 1) > -1)
            {
                destination[offset + index] = source[start + index];
            }
        }
    }
}
