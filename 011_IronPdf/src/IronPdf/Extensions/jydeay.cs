/*
 * Builds text in two modes. While the total length stays within a lookup threshold, characters go
 * into a StringBuilder. Past that threshold, characters go into a list of char-array chunks.
 * length counts characters across both stores. ToString merges the chunks into the builder and
 * then releases them. Released buffers are kept only through WeakReference, so the garbage
 * collector can reclaim them. Truncation and clearing adjust whichever store holds the cut point.
 */
using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal partial class jydeay
    {
        /// <summary>
        /// Holds the leading characters. Once chunks exist, the rest of the text follows in chunk
        /// order.
        /// </summary>
        private StringBuilder builder;

        private Chunk[] chunks;

        private int chunkCount;

        /// <summary>
        /// The chunk being filled. chunkPosition is the next write index inside it.
        /// </summary>
        private char[] currentChunk;

        private int chunkPosition;

        private int length;

        private const int MaxChunkLength = 65536;

        private const int ChunkGrowthFactor = 4;

        private const int MaxBufferLength = 65536;

        private const int InitialChunkSlots = 16;

        public int pbyrsk
        {
            get
            {
                return this.length;
            }
            set
            {
                // Only shortening is allowed. Zero clears everything, and any other value goes
                // through Truncate.
                if (value < jydelg.pobmof(0) || value > this.length)
                {
                    throw new ArgumentOutOfRangeException(jydelf.pobmof(502859));
                }
                if (value == jydelg.pobmof(0))
                {
                    this.qpkjgt();
                }
                else
                {
                    this.Truncate(value);
                }
            }
        }

        public void qpkjgt(char value)
        {
            int newLength = this.length + jydelg.pobmof(1);
            // The mode is chosen from the length after this append, so the character that crosses
            // the threshold is the first one stored in a chunk.
            if (newLength > jydelg.pobmof(219))
            {
                if (this.currentChunk == null)
                {
                    this.StartChunks();
                }
                // A full chunk makes qpkjgw provide a new current chunk before the write.
                if (this.chunkPosition == this.currentChunk.Length)
                {
                    this.qpkjgw();
                }
                this.currentChunk[this.chunkPosition++] = value;
            }
            else
            {
                if (this.builder == null)
                {
                    this.builder = new StringBuilder();
                }
                this.builder.Append(value);
            }
            this.length++;
        }

        public void qpkjgt(string value)
        {
            // Throws NullReferenceException for a null string, because Length is read before
            // forwarding.
            this.qpkjgt(value, jydelg.pobmof(0), value.Length);
        }

        public void qpkjgt()
        {
            int currentLength = this.length;
            // In chunk mode the chunks are released and the builder is dropped. In builder mode
            // the builder is only emptied, so its storage is reused.
            if (currentLength > jydelg.pobmof(219))
            {
                if (this.currentChunk != null)
                {
                    this.qpkjgu();
                }
                this.builder = null;
            }
            else if (this.builder != null)
            {
                this.builder.Length = jydelg.pobmof(0);
            }
            this.length = jydelg.pobmof(0);
        }

        /// <summary>
        /// Turns every chunk's buffer into a weak reference and resets the counters, so the next
        /// chunk-mode append starts again through StartChunks.
        /// </summary>
        internal void qpkjgu()
        {
            if (this.chunks != null)
            {
                for (int i = jydelg.pobmof(0); i < this.chunkCount; i++)
                {
                    ref Chunk reference = ref this.chunks[i];
                    this.ReleaseChunk(ref reference);
                }
                this.currentChunk = null;
            }
            this.chunkPosition = jydelg.pobmof(0);
            this.chunkCount = jydelg.pobmof(0);
        }

        public override string ToString()
        {
            int currentLength = this.length;
            // The builder alone holds the text when the length is under the threshold, when no
            // chunks exist, or when the single chunk has no characters.
            if (currentLength <= jydelg.pobmof(219) || this.chunkCount == 0 || (this.chunkCount == jydelg.pobmof(1) && this.chunkPosition == 0))
            {
                if (this.builder != null)
                {
                    return this.builder.ToString();
                }
                return string.Empty;
            }
            if (this.builder == null)
            {
                this.builder = new StringBuilder(this.length);
            }
            else
            {
                this.builder.Capacity = this.length;
            }
            // The characters not already in the builder. Each full earlier chunk is subtracted, so
            // what is left is the number of used characters in the last chunk.
            int remaining = this.length - this.builder.Length;
            for (int i = jydelg.pobmof(0); i < this.chunkCount - jydelg.pobmof(1); i += jydelg.pobmof(1))
            {
                char[] array = this.chunks[i].Buffer;
                this.builder.Append(array, jydelg.pobmof(0), array.Length);
                remaining -= array.Length;
            }
            this.builder.Append(this.chunks[this.chunkCount - jydelg.pobmof(1)].Buffer, jydelg.pobmof(0), remaining);
            // After the merge the builder holds all the text, so the chunks are released. The
            // length stays the same.
            this.qpkjgu();
            return this.builder.ToString();
        }

        private void StartChunks()
        {
            if (this.chunks == null)
            {
                this.currentChunk = new char[jydelg.pobmof(219)];
                this.chunks = new Chunk[jydelg.pobmof(13)];
                this.chunks[jydelg.pobmof(0)].Buffer = this.currentChunk;
                this.chunkCount = jydelg.pobmof(1);
            }
            else
            {
                this.qpkjgw();
            }
        }

        /// <summary>
        /// Reuses an existing WeakReference object when there is one, instead of allocating a new
        /// one. Clearing Buffer leaves the array reachable only weakly.
        /// </summary>
        private void ReleaseChunk(ref Chunk chunk)
        {
            if (chunk.WeakBuffer == null)
            {
                chunk.WeakBuffer = new WeakReference(chunk.Buffer);
            }
            else
            {
                chunk.WeakBuffer.Target = chunk.Buffer;
            }
            chunk.Buffer = null;
        }

        private void Truncate(int newLength)
        {
            if (newLength == this.length)
            {
                return;
            }
            // At or under the threshold all text sits in the builder, which is non-null here
            // because the length is positive.
            if (this.length <= jydelg.pobmof(219))
            {
                this.builder.Length = newLength;
            }
            else if (this.builder != null && newLength <= this.builder.Length)
            {
                // The cut falls inside the builder, so every chunk is dropped.
                this.builder.Length = newLength;
                this.qpkjgu();
            }
            else
            {
                // Walks the chunk lengths to find the chunk holding the cut. With a builder length
                // of 100, newLength 150 and chunks of 40 characters, the offset becomes 50, then
                // 10 in the second chunk.
                int offset = newLength - (this.builder != null ? this.builder.Length : jydelg.pobmof(0));
                int index = jydelg.pobmof(0);
                while (index < this.chunkCount)
                {
                    if (offset < this.chunks[index].Buffer.Length)
                    {
                        break;
                    }
                    offset -= this.chunks[index].Buffer.Length;
                    index += jydelg.pobmof(1);
                }
                // The chunk holding the cut becomes current, with its position set to the offset.
                // It and the chunks before it are kept, and the later chunks are released.
                if (index < this.chunkCount)
                {
                    this.currentChunk = this.chunks[index].Buffer;
                    this.chunkPosition = offset;
                    index += jydelg.pobmof(1);
                    int keptCount = index;
                    for (; index < this.chunkCount; index++)
                    {
                        this.ReleaseChunk(ref this.chunks[index]);
                    }
                    this.chunkCount = keptCount;
                }
            }
            this.length = newLength;
        }

        public jydeay()
        {
        }

        /// <summary>
        /// Buffer is the live array. WeakBuffer keeps a released array reachable only weakly.
        /// </summary>
        private struct Chunk
        {
            internal char[] Buffer;

            internal WeakReference WeakBuffer;
        }
    }
}
