/*
 * Stores one large byte buffer as a set of separately allocated chunks and lets callers address it
 * with one running position. CreateEmptyOpenDictionary must run before any read or write, since it
 * fills the chunk arrays. The indexer, GetChunkBytesAt and UnusedBytesAfter all find a position's
 * chunk by scanning cumulative end positions. CopyOffset and CopyBytes move data through the
 * indexer one byte at a time.
 */
using System;
namespace IronPdf.Extensions
{
  internal sealed class DictionaryEx
  {
    private const int DictBufferSize = 32;
    /// <summary>
    /// Parallel to IndexTable: each slot holds one chunk, and unfilled slots stay null.
    /// </summary>
    private readonly byte[][] ChunkTable = new byte[(int) esyylg.vnctql(37)][];
    /// <summary>
    /// Cumulative end positions: each entry is the total size of all chunks up to and including
    /// that slot.
    /// </summary>
    private readonly uint[] IndexTable = new uint[(int) esyylg.vnctql(37)];

    public byte this[uint Item]
    {
      // Scans for the first chunk whose end exceeds Item, then subtracts the end recorded at an
      // earlier slot to get the offset inside it. A position past every end falls back to one
      // fixed byte of the leading chunk.
      get
      {
        if (Item < this.IndexTable[(int) esyylg.vnctql(0)])
          return this.ChunkTable[(int) esyylg.vnctql(0)][(int) Item];
        uint index = (uint) (int) esyylg.vnctql(2);
        while ((long) index < (long) this.IndexTable.Length)
        {
          if (Item < this.IndexTable[(int) index])
            return this.ChunkTable[(int) index][(int) (Item - this.IndexTable[(int) index - (int) esyylg.vnctql(2)])];
          index += (uint) (int) esyylg.vnctql(2);
        }
        return this.ChunkTable[(int) esyylg.vnctql(0)][(int) esyylg.vnctql(0)];
      }
      set
      {
        if (Item < this.IndexTable[(int) esyylg.vnctql(0)])
        {
          this.ChunkTable[(int) esyylg.vnctql(0)][(int) Item] = value;
          return;
        }
        uint index = (uint) (int) esyylg.vnctql(2);
        while ((long) index < (long) this.IndexTable.Length)
        {
          if (Item < this.IndexTable[(int) index])
          {
            this.ChunkTable[(int) index][(int) (Item - this.IndexTable[(int) index - (int) esyylg.vnctql(2)])] = value;
            return;
          }
          index += (uint) (int) esyylg.vnctql(2);
        }
        this.ChunkTable[(int) esyylg.vnctql(0)][(int) esyylg.vnctql(0)] = value;
      }
    }

    /// <summary>
    /// Drops every chunk reference so the arrays can be collected; IndexTable keeps its old ends
    /// until reallocation overwrites them.
    /// </summary>
    private void FreeCloseDictionary()
    {
      uint num1 = (uint) (int) esyylg.vnctql(0);
      while ((long) num1 < (long) this.ChunkTable.Length)
      {
        byte[] data1 = this.ChunkTable[(int) num1];
        if (data1 != null)
          this.ChunkTable[(int) num1] = (byte[]) null;
        num1 = num1 + (uint) (int) esyylg.vnctql(2);
      }
    }

    public void CreateEmptyOpenDictionary(uint FRequiredSize)
    {
      this.FreeCloseDictionary();
      uint allocated = (uint) (int) esyylg.vnctql(0);
      uint num1 = (uint) (int) esyylg.vnctql(0);
      // Fills slots in order until the running total covers FRequiredSize, recording each new
      // total as that slot's end.
      while (allocated < FRequiredSize && (long) num1 < (long) this.ChunkTable.Length)
      {
        uint size = FRequiredSize - allocated;
        byte[] numArray = (byte[]) null;
        // The lower bound is the remaining size spread over the unused slots, but never below a
        // fixed floor.
        uint minSize = System.Math.Max(size / (uint) (this.ChunkTable.Length - (long) num1), (uint) esyylg.vnctql(1202));
        for (; size >= minSize; size -= size / (uint) esyylg.vnctql(37))
        {
          numArray = new byte[(int) size];
          if (numArray != null)
            break;
        }
        if (numArray == null)
          throw new InvalidOperationException();
        this.ChunkTable[(int) num1] = numArray;
        allocated += size;
        this.IndexTable[(int) num1] = allocated;
        num1 = num1 + (uint) (int) esyylg.vnctql(2);
      }
      // Throws when the slots run out before enough bytes are allocated.
      if (allocated < FRequiredSize)
        throw new InvalidOperationException();
    }

    /// <summary>
    /// Returns the chunk array itself plus the offset, so a caller can work on a run of bytes
    /// without going through the indexer.
    /// </summary>
    public void GetChunkBytesAt(uint AIndex, out byte[] AChunk, out uint AOffset)
    {
      if (AIndex < this.IndexTable[(int) esyylg.vnctql(0)])
      {
        AChunk = this.ChunkTable[(int) esyylg.vnctql(0)];
        AOffset = AIndex;
        return;
      }
      for (uint index = (uint) (int) esyylg.vnctql(2); (long) index < (long) this.IndexTable.Length; index += (uint) (int) esyylg.vnctql(2))
      {
        if (AIndex < this.IndexTable[(int) index])
        {
          AChunk = this.ChunkTable[(int) index];
          AOffset = AIndex - this.IndexTable[(int) index - (int) esyylg.vnctql(2)];
          return;
        }
      }
      AChunk = this.ChunkTable[(int) esyylg.vnctql(0)];
      AOffset = (uint) (int) esyylg.vnctql(0);
    }

    /// <summary>
    /// Copies ADistance bytes from AFromIndex positions behind the write position. Source and
    /// destination advance together, so a distance shorter than the count repeats recent bytes.
    /// AMask wraps positions: with AMask 255, position 256 becomes 0.
    /// </summary>
    public void CopyOffset(uint ADistance, uint AFromIndex, ref uint ACurrentIndex, uint AMask)
    {
      uint num1 = ACurrentIndex - AFromIndex;
      for (; ADistance > (uint) esyylg.vnctql(0); ADistance -= (uint) esyylg.vnctql(2))
      {
        uint num2 = ACurrentIndex;
        uint index = num1;
        num1 = index + (uint) (int) esyylg.vnctql(2);
        byte num3 = this[index & AMask];
        this[num2] = num3;
        ACurrentIndex = ACurrentIndex + (uint) (int) esyylg.vnctql(2) & AMask;
      }
    }

    /// <summary>
    /// Reads through the indexer without masking, so ASrcOffset plus ACount must stay within the
    /// allocated size.
    /// </summary>
    public void CopyBytes(byte[] AOutput, uint AOutputOffset, uint ASrcOffset, uint ACount)
    {
      uint index = (uint) (int) esyylg.vnctql(0);
      while (index < ACount)
      {
        byte[] numArray = AOutput;
        uint num = AOutputOffset + index;
        byte index1 = this[ASrcOffset + index];
        numArray[(int) num] = index1;
        index += (uint) (int) esyylg.vnctql(2);
      }
    }

    /// <summary>
    /// Counts the bytes left in ABeginAddress's chunk, capped at AMaxBytesToVerify. With a chunk
    /// ending at 100, begin 90 and cap 32, it returns 10.
    /// </summary>
    public uint UnusedBytesAfter(uint ABeginAddress, uint AMaxBytesToVerify)
    {
      uint index = (uint) (int) esyylg.vnctql(0);
      while ((long) index < (long) this.IndexTable.Length)
      {
        if (ABeginAddress < this.IndexTable[(int) index])
          return System.Math.Min(this.IndexTable[(int) index] - ABeginAddress, AMaxBytesToVerify);
        index += (uint) (int) esyylg.vnctql(2);
      }
      return (uint) (int) esyylg.vnctql(0);
    }
  }
}
