/*
 * Holds two independent helpers. BitStack keeps a stack of booleans packed into a current uint
 * word, moves full words into a growable savedWords array and restores them as the current word
 * empties. ChunkedTextBuffer puts its first characters in a StringBuilder until the length passes
 * a threshold from ggakdd.aibjvo(219), and puts later characters in fixed-size char arrays listed
 * in a Chunk table. Released arrays stay reachable only through weak references, so NextChunk can
 * reuse them if the garbage collector has not reclaimed them. ToString folds every chunk into the
 * builder before returning.
 */
#region usings

using System;
using System.Text;

#endregion


namespace IronPdf.Extensions
{
    /// <summary>
    /// Bits enter and leave at the low end of currentWord. The starting value set by the
    /// constructor acts as a marker, and Pop compares against it to tell when the current word has
    /// no pushed bits left.
    /// </summary>
    internal class BitStack
    {
#region Fields

        /// <summary>
        /// Holds words moved out of currentWord by SaveWord, oldest first; savedCount is how many
        /// slots are in use.
        /// </summary>
        private uint[] savedWords;

        private int savedCount;

        private uint currentWord;

#endregion

#region Constructors and Destructors

        public BitStack()
        {
            currentWord = (uint) ggakdd.aibjvo(1);
        }

#endregion
#region Methods

        // Push a new bit
        public void Push(bool bit)
        {
            // When any bit under the ggakdd.aibjvo(670) mask is set, the word is treated as full,
            // so it is saved and a fresh word is started before the shift.
            if ((currentWord & ggakdd.aibjvo(670)) != ggakdd.aibjvo(0))
            {
                SaveWord();
            }

            currentWord = (currentWord << ggakdd.aibjvo(1)) | (uint) (bit
                                                                ? ggakdd.aibjvo(1)
                                                                : ggakdd.aibjvo(0));
        }

        public bool Pop()
        {
            // The top of the stack is the lowest bit, and the right shift drops it.
            bool retVal = (currentWord & ggakdd.aibjvo(1)) > (uint) ggakdd.aibjvo(0);
            currentWord = currentWord >> ggakdd.aibjvo(1);
            // Once only the marker value remains, the previous saved word becomes current again,
            // so the next Pop continues in it.
            if (currentWord == ggakdd.aibjvo(1))
            {
                RestoreWord();
            }

            return retVal;
        }

        public bool Peek()
        {
            // Reads the same bit as Pop but leaves currentWord unchanged.
            return (currentWord & ggakdd.aibjvo(1)) > (uint) ggakdd.aibjvo(0);
        }

        private void SaveWord()
        {
            if (savedWords == null)
            {
                // The array is allocated lazily on the first save, with ggakdd.aibjvo(35) slots.
                savedWords = new uint[ggakdd.aibjvo(35)];
            }

            savedWords[savedCount
                   ++] = currentWord;
            // The word is reset to the constructor's starting value, so the new word begins empty.
            currentWord = (uint) ggakdd.aibjvo(1);

            int length = savedWords.Length;
            // Growth happens right after a store fills the last slot, so the next save always has
            // a free slot, and the copy keeps the saved words in order.
            if (savedCount >= length)
            {
                uint[] newStack = new uint[ggakdd.aibjvo(2)
                                           * length];
                Array.Copy(savedWords,
                           ggakdd.aibjvo(0),
                           newStack,
                           ggakdd.aibjvo(0),
                           length);

                savedWords = newStack;
            }
        }

        private void RestoreWord()
        {
            // With nothing saved, currentWord stays at the marker value.
            if (savedCount > ggakdd.aibjvo(0))
            {
                currentWord = savedWords[--savedCount];
            }
        }

#endregion
    }

    internal partial class ChunkedTextBuffer
    {
#region Static Fields

        private const int SwitchThreshold = 65536;

        private const int ReleaseLimit = 4;

        private const int ChunkLength = 65536;

        private const int InitialChunkSlots = 16;

#endregion

#region Constructors and Destructors

        public ChunkedTextBuffer()
        {
        }

#endregion

#region Properties

        /// <summary>
        /// Counts the characters in builder and chunks together.
        /// </summary>
        public int Length
        {
            get => length;
            set
            {
                // Only shrinking is allowed: a negative value, or one above the current length,
                // throws.
                if (value < ggakdd.aibjvo(0) || value > length)
                {
                    throw new ArgumentOutOfRangeException(
                        ggakdc.aibjvo(467445));
                }

                // Zero goes through Clear, which may drop the builder and release chunks, instead
                // of through Shorten.
                if (value == 0)
                {
                    Clear();
                }
                else
                {
                    Shorten(value);
                }
            }
        }

#endregion
#region Public Methods

        public void Append(
            char value)
        {
            // num is the length after this character, and storage is chosen by it. With threshold
            // T, the first T single-character appends land in builder, and character T+1 opens the
            // first chunk; builder is not touched again after that.
            int num = length
                      + ggakdd.aibjvo(1);

            if (num > ggakdd.aibjvo(219))
            {
                if (currentChunk == null)
                {
                    AllocateFirstChunk();
                }

                // A full current array is replaced by a new or reused one before the write.
                if (position == currentChunk.Length)
                {
                    NextChunk();
                }

                currentChunk[position
                       ++] = value;
            }
            else
            {
                if (builder == null)
                {
                    builder = new StringBuilder();
                }

                builder.Append(value);
            }

            length += ggakdd.aibjvo(1);
        }

        public void Append(
            string value)
        {
            // A null value throws NullReferenceException on value.Length before anything is
            // forwarded.
            this.argvke(value, ggakdd.aibjvo(0),
                        value.Length);
        }

        public void Clear()
        {
            int num = length;
            // Above the threshold both stores may hold text, so the chunks are released and the
            // builder is dropped. Below it only builder holds text, and its storage is kept by
            // resetting its length.
            if (num
                > ggakdd.aibjvo(219))
            {
                if (currentChunk != null)
                {
                    ReleaseChunks();
                }

                builder = null;
            }
            else if (builder != null)
            {
                builder.Length = ggakdd.aibjvo(0);
            }

            length = ggakdd.aibjvo(0);
        }

        internal void ReleaseChunks()
        {
            // The chunks table itself is kept, so NextChunk can reuse the weak references in its
            // slots.
            if (chunks != null)
            {
                for (int index = ggakdd.aibjvo(0);
                     index < chunkCount;
                     index += ggakdd.aibjvo(1))
                {
                    this.ReleaseChunk(ref chunks[index]);
                }

                currentChunk = null;
            }

            // position and chunkCount are reset even when no table exists yet.
            position = ggakdd.aibjvo(0);
            chunkCount = ggakdd.aibjvo(0);
        }

        // Returns the text as string; the chunks are collapsed into the string builder and released.
        public override string ToString()
        {
            // The short path covers text that never left builder and a single chunk with nothing
            // written to it.
            int num = length;
            if (num
                <= ggakdd.aibjvo(
                    219)
                || chunkCount == 0
                || (chunkCount == ggakdd.aibjvo(1) && position == 0))
            {
                return builder != null
                           ? builder.ToString()
                           : string.Empty;
            }

            // Capacity is set to the full length so that appending the chunks needs no further
            // growth.
            if (builder == null)
            {
                builder =
                    new StringBuilder(length);
            }
            else
            {
                builder.Capacity = length;
            }

            // remaining starts as the number of characters held in chunks. Every chunk except the
            // last is full and copied whole, and the last supplies whatever is left. Example with
            // threshold T and chunk size C after single-character appends: length T+C+5 gives
            // remaining C+5, the first chunk takes C and the second gives 5.
            int remaining = length
                         - builder.Length;
            for (int index = ggakdd.aibjvo(0); index
                 < chunkCount
                 - ggakdd.aibjvo(1);
                 index += ggakdd.aibjvo(1))
            {
                char[] chars = chunks[index]
                    .Chars;
                remaining -= chars.Length;
                builder.Append(chars,
                               ggakdd.aibjvo(0), chars.Length);
            }

            builder.Append(
                chunks[chunkCount - ggakdd.aibjvo(1)]
                    .Chars,
                ggakdd.aibjvo(0), remaining);
            // Releasing the chunks leaves builder as the only store, so later calls take the short
            // path until new characters go into chunks again.
            ReleaseChunks();
            return builder.ToString();
        }

#endregion

#region Methods

        private void AllocateFirstChunk()
        {
            // The table and the first array are created together on first use. Once a table
            // exists, NextChunk is used instead so that cached arrays are picked up.
            if (chunks == null)
            {
                // The array size comes from the same ggakdd.aibjvo(219) value used as the
                // threshold.
                currentChunk = new char[
                    ggakdd.aibjvo(219)];
                chunks =
                    new Chunk[ggakdd.aibjvo(13)];
                chunks[ggakdd.aibjvo(0)]
                    .Chars = currentChunk;
                chunkCount = ggakdd.aibjvo(1);
            }
            else
            {
                NextChunk();
            }
        }

        // double the array when it is full
        private void NextChunk()
        {
            // This keeps chunks[chunkCount] a valid slot before it is written, and the copy keeps
            // existing entries together with their Cache references.
            if (chunkCount
                + ggakdd.aibjvo(1)
                == chunks.Length)
            {
                Chunk[] array =
                    new Chunk[chunks.Length
                               * ggakdd.aibjvo(2)];
                Array.Copy(chunks, ggakdd.aibjvo(0),
                           array, ggakdd.aibjvo(0),
                           chunks.Length);
                chunks = array;
            }

            char[] chars;
            // A released array is reused if its weak reference still points to one, and clearing
            // Target means the cache holds only arrays not in use. Stale characters in it are
            // overwritten before ToString reads them, because position restarts at zero.
            if (chunks[chunkCount].Cache !=
                null && (chars =
                             (char[])chunks[chunkCount]
                                 .Cache.Target) !=
                null)
            {
                chunks[chunkCount].Cache.Target =
                    null;
            }
            else
            {
                chars = new char[
                    ggakdd.aibjvo(219)];
            }

            currentChunk = chars;
            position = ggakdd.aibjvo(0);
            chunks[chunkCount++].Chars = currentChunk;
        }

        private void ReleaseChunk(ref Chunk chunk)
        {
            // An existing WeakReference is retargeted instead of allocating a new one.
            if (chunk.Cache != null)
            {
                chunk.Cache.Target =
                    chunk.Chars;
            }
            else
            {
                chunk.Cache = new WeakReference(
                    chunk.Chars);
            }

            // Dropping the strong reference leaves the array reachable only weakly, so the garbage
            // collector may reclaim it.
            chunk.Chars = null;
        }

        private void Shorten(int newLength)
        {
            if (newLength
                == length)
            {
                return;
            }

            int value = length;
            if (value
                <= ggakdd.aibjvo(219))
            {
                // At or below the threshold all text is in builder, so truncating builder is
                // enough.
                builder.Length = newLength;
            }
            else
            {
                // offset is the cut point measured from the start of the chunk data.
                int offset = newLength - (builder != null ? builder.Length : 0);
                // A negative offset means the cut falls inside builder. Builder is truncated and
                // every chunk released, so the loops below find no chunks.
                if (offset < 0)
                {
                    builder.Length = newLength;
                    ReleaseChunks();
                }

                int index = ggakdd.aibjvo(0);
                // Walks to the chunk that holds the cut. Example with chunk size C: offset C+3
                // skips chunk 0 and leaves offset 3 in chunk 1.
                while (index < chunkCount)
                {
                    int chunkLength = chunks[index]
                        .Chars.Length;
                    if (offset < chunkLength)
                    {
                        break;
                    }

                    offset -= chunkLength;
                    index += ggakdd.aibjvo(1);
                }

                // That chunk becomes current with position at the cut, and every later chunk is
                // released and no longer counted.
                if (index < chunkCount)
                {
                    currentChunk = chunks[index].Chars;
                    position = offset;
                    index += ggakdd.aibjvo(1);
                    int usedChunks = index;
                    while (index < chunkCount)
                    {
                        this.ReleaseChunk(
                            ref chunks[index]);
                        index += ggakdd.aibjvo(1);
                    }

                    chunkCount = usedChunks;
                }
            }

            length = newLength;
        }

#endregion

        /// <summary>
        /// Holds the leading characters; chunked text always follows it.
        /// </summary>
        private StringBuilder builder;

        /// <summary>
        /// Slots past chunkCount may still carry weak references to released arrays.
        /// </summary>
        private Chunk[] chunks;

        // count of used chunks
        private int chunkCount;

        // the current character buffer
        private char[] currentChunk;

        // Begin of empty space in the current buffer
        private int position;

        /// <summary>
        /// Drives the threshold checks in Append, Clear, Shorten and ToString.
        /// </summary>
        private int length;

#region Nested Types

        /// <summary>
        /// Chars is the live array and is null after release; Cache is the weak reference kept for
        /// reuse.
        /// </summary>
        private struct Chunk
        {
#region Fields

            internal char[] Chars;
            internal WeakReference Cache;

#endregion
        }

#endregion
    }
}
