/*
 * Collects written bytes in memory as an ordered list of byte arrays plus one partly filled
 * working array, then replays them all in order to another stream through avkz. Write, WriteByte
 * and the dhpoao overloads all append at the end. When the working array fills, FlushCurrentChunk
 * moves it into the list and allocates a larger one, so the arrays grow as more data arrives. The
 * stream is write-only: Read, Seek, SetLength, Length and Position throw, and avkw reports the
 * byte count instead.
 */
using System;
using System.Collections;




using System.IO;

namespace IronPdf.Extensions
{
internal class jyczlh : System.IO.Stream
{
    /// <summary>
    /// Working array being filled; bytes in the range from 0 up to currentPosition are pending and
    /// are not yet in chunks, so every reader of the data must handle both places.
    /// </summary>
    private byte[] currentChunk;
    private int currentPosition;
    /// <summary>
    /// Counts every byte appended so far, both in chunks and pending in currentChunk;
    /// FlushCurrentChunk also uses it to size new arrays.
    /// </summary>
    private int totalLength;
    public jyczlh()
    : this(jydelg.pobmof(16))
    {
    }

    /// <summary>
    /// Rejects capacities outside the range given by the two jydelg bounds, then doubles a base
    /// size until it is at least initialCapacity, so the first array is the smallest base·2^k that
    /// holds the request.
    /// </summary>
    public jyczlh(int initialCapacity)
    {
        chunks = new System.Collections.ArrayList();
        if (initialCapacity <= jydelg.pobmof(0) || initialCapacity > jydelg.pobmof(595)) { throw new ArgumentException(string.Format(jydelf.pobmof(279055), initialCapacity)); }
        int size = jydelg.pobmof(36);
        while (size < initialCapacity)
        {
            size = size << jydelg.pobmof(1);
        }

        currentChunk = new byte[size];
    }

    /// <summary>
    /// Completed arrays in write order. Some are copies owned here, while arrays added by
    /// dhpoao(byte[]) are the caller's own arrays held by reference, so changing one later changes
    /// what avkz writes.
    /// </summary>
    private readonly ArrayList chunks;
    private void FlushCurrentChunk()
    {
        FlushCurrentChunk(jydelg.pobmof(1));
    }

    /// <summary>
    /// When the working array is full, it is moved into chunks unchanged and a new one is
    /// allocated. When it is only partly used, just the used prefix is copied out and the same
    /// array is reused. Either way currentPosition returns to zero, and an empty working array is
    /// left as it is.
    /// </summary>
    private void FlushCurrentChunk(
    int minimumSize)
    {
        if (minimumSize < jydelg.pobmof(0)) { throw new System.ArgumentException(); }
        if (currentPosition == 0)
        {
            return;
        }

        if (currentPosition == currentChunk.Length)
        {
            chunks.Add(currentChunk);
            int size = currentChunk.Length;
            currentChunk = null;
            // The cap grows with totalLength, so later arrays can get bigger. Below the cap, the
            // size doubles at least once and stops as soon as it reaches minimumSize. At or above
            // the cap, the new array keeps the old size.
            int limit = System.Math.Max(jydelg.pobmof(1), totalLength >> jydelg.pobmof(84)) << jydelg.pobmof(35);
            while (size < limit)
            {
                size = size << jydelg.pobmof(1);
                if (size >= minimumSize)
                {
                    break;
                }
            }

            currentChunk = new byte[size];
        }

        else
        {
            byte[] copy = new byte[currentPosition];
            System.Array.Copy(currentChunk, jydelg.pobmof(0), copy, jydelg.pobmof(0), currentPosition);
            chunks.Add(copy);
        }

        currentPosition = jydelg.pobmof(0);
    }

    /// <summary>
    /// Copies data into the working array in pieces that fit the space left, flushing each time the
    /// array fills, until count reaches zero.
    /// </summary>
    private void AppendBytes(
    byte[] data, int offset, int count)
    {
        while (count > jydelg.pobmof(0))
        {
            int space = currentChunk.Length - currentPosition;
            int length = count;
            if (length > space)
            {
                length = space;
            }

            System.Array.Copy(data, offset, currentChunk, currentPosition, length);
            totalLength += length;
            count -= length;
            currentPosition += length;
            offset += length;
            if (currentPosition == currentChunk.Length)
            {
                // Passes the number of bytes still to copy, so the next array can be doubled
                // toward a size that holds the rest in one piece.
                FlushCurrentChunk(count);
            }
        }
    }

    /// <summary>
    /// Empty arrays are ignored, and small ones are always copied through Write. A larger array is
    /// copied only if it is under the second threshold, the working array already holds data, and
    /// the array fits in the remaining space. Otherwise it is stored by reference with no copy.
    /// </summary>
    public void dhpoao(
    byte[] chunk)
    {
        if (chunk == null) { throw new System.ArgumentNullException(); }
        if (chunk.Length == jydelg.pobmof(0)) return;
        if (chunk.Length > jydelg.pobmof(4))
        {
            if (!(chunk.Length <= jydelg.pobmof(35) && currentPosition > jydelg.pobmof(0) && currentChunk.Length - currentPosition > chunk.Length))
            {
                // The pending bytes must go into chunks before the new array is added, or they
                // would be replayed after it and the byte order would break.
                FlushCurrentChunk();
                chunks.Add(chunk);
                totalLength += chunk.Length;
                return;
            }
        }

        Write(chunk, jydelg.pobmof(0), chunk.Length);
    }

    public void dhpoao(
    byte[][] chunkList)
    {
        if (chunkList == null) { throw new System.ArgumentNullException(); }
        for (int i = jydelg.pobmof(0); i < chunkList.Length; i += jydelg.pobmof(1))
        {
            dhpoao(chunkList[i]);
        }
    }

    public override void Flush()
    {
    }

    public override int Read(
    byte[] buffer, int offset, int count) => throw new NotSupportedException();
    public override long Seek(
    long offset, System.IO.SeekOrigin origin) => throw new NotSupportedException();
    public override void SetLength(long value) => throw new NotSupportedException();
    public long avkw() => totalLength;
    public override string ToString() => string.Format(jydelf.pobmof(279040), avkw(), chunks.Count, currentPosition);

    /// <summary>
    /// Reads source directly into the working array until Read returns zero or less, flushing
    /// whenever the array fills. Returns how many bytes were added by this call.
    /// </summary>
    public long dhpoao(
    System.IO.Stream source)
    {
        if (source == null) { throw new System.ArgumentNullException(); }
        long start = totalLength;
        while (true)
        {
            if (currentPosition == currentChunk.Length)
            {
                FlushCurrentChunk();
                continue;
            }

            int read = source.Read(currentChunk, currentPosition, currentChunk.Length - currentPosition);
            if (read <= jydelg.pobmof(0)) { return totalLength - start; }
            currentPosition += read;
            totalLength += read;
        }
    }

    public override void Write(
    byte[] src, int off, int len)
    {
        if (src == null) { throw new System.ArgumentNullException(); }
        if (off < jydelg.pobmof(0))
        {
            throw new System.IndexOutOfRangeException();
        }

        if (off > src.Length)
        {
            throw new System.IndexOutOfRangeException();
        }

        if (len < jydelg.pobmof(0))
        {
            throw new System.IndexOutOfRangeException();
        }

        if (off + len > src.Length)
        {
            throw new System.IndexOutOfRangeException();
        }

        // Runs after the upper-bound check because off + len can overflow int and wrap to a
        // negative value, which passes the comparison with src.Length but is caught here.
        if (off + len < jydelg.pobmof(0))
        {
            throw new System.IndexOutOfRangeException();
        }

        AppendBytes(src, off, len);
    }

    /// <summary>
    /// Skips the bounds checks and relies on every write path flushing a full array, so
    /// currentPosition is always below the array length when this runs.
    /// </summary>
    public override void WriteByte(byte value)
    {
        currentChunk[currentPosition] = value;
        currentPosition += jydelg.pobmof(1);
        totalLength += jydelg.pobmof(1);
        if (currentPosition == currentChunk.Length)
        {
            FlushCurrentChunk();
        }
    }

    /// <summary>
    /// Writes the stored arrays first and then the used part of the working array. Nothing is
    /// cleared, so calling it again writes the same bytes again.
    /// </summary>
    public void avkz(
    System.IO.Stream destination)
    {
        if (destination == null) { throw new System.ArgumentNullException(); }
        int count = chunks.Count;
        for (int i = jydelg.pobmof(0); i < count; i += jydelg.pobmof(1))
        {
            byte[] chunk = (byte[])chunks[i];
            destination.Write(chunk, jydelg.pobmof(0), chunk.Length);
        }

        if (currentPosition <= jydelg.pobmof(0))
        {
            return;
        }

        destination.Write(currentChunk, jydelg.pobmof(0), currentPosition);
    }

    public override bool CanRead => jydelg.pobmof(0) != 0;
    public override bool CanSeek => jydelg.pobmof(0) != 0;
    public override bool CanWrite => jydelg.pobmof(1) != 0;
    public override long Length => throw new NotSupportedException();
    public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
}
}
