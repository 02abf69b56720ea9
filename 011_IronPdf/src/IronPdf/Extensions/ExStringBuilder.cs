using System;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// This class is a clone from System.Text.StringBuilder.  The purpose of this class
    /// is to achieve performance gains through object pooling StringBuilder's internal
    /// char[] chunks.  This avoids a lot of memory allocation/deallocation and thus
    /// lightens the load on the garbage collector.
    /// </summary>
    internal sealed partial class ExStringBuilder
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExStringBuilder"/> class.
        /// </summary>
        public ExStringBuilder()
        {
        }

        #region Private Fields

        // Holds the text while it is short, and the text that precedes the chunks once it has grown.
        private StringBuilder m_sb;

        // The chunks that hold the text beyond m_sb.
        private Chunk[] m_ChunkChars;
        // Number of chunks in use.
        private int m_ChunkLength;

        // The last chunk in use; new characters are appended here.  It is null when
        // no chunk is in use, so the next append has to get a chunk first.
        private char[] m_currentBuf;
        private int m_currentIdx;      // Where new chars get appended to m_currentBuf.  

        // This is the logical length of the StringBuilder in chars.  
        private int m_currentLength;

        private const int MaxChunkSize = 65536;
        private const int MaxNumChunks = 4;
        private const int MaxBlockSize = 65536;
        private const int DefaultCapacity = 16;
        #endregion // Private Fields

        /// <summary>
        ///  The length of the string being built by the StringBuilder.  
        /// </summary>
        public int Length
        {
            get => m_currentLength;

            set
            {
                // Length can only shrink; growing must go through Append.
                if (value < 0 || value > m_currentLength)
                    throw new ArgumentOutOfRangeException("value", "This may not be larger than the current length." + " Use Append to make the StringBuilder longer");
                // Zero takes the Clear path so that chunks are released.
                if (value == 0)
                    Clear();
                else
                    SetLength(value);
            }
        }


        /// <summary>
        /// Append a single char at the end of the string being built in the StringBuilder.   
        /// </summary>
        /// <param name="value">The character to append.</param>
        public void Append(char value)
        {
            // Text stays in m_sb until the total length would pass MaxChunkSize. For example, the
            // 65536th char still goes to m_sb and the 65537th goes to a chunk.
            int curBufLen = m_currentLength + 1;
            if (curBufLen <= MaxChunkSize)
            {
                if (m_sb == null)
                    m_sb = new StringBuilder();
                m_sb.Append(value);
                m_currentLength += 1;
                return;
            }

            // A null m_currentBuf means no chunk is in use, either on the first overflow or after
            // DiscardChunks.
            if (m_currentBuf == null)
            {
                EnsureCapacity();
            }

            // When the current block is full, move on to a fresh or reused block before writing.
            if (m_currentIdx == m_currentBuf.Length)
                AddChunk();

            m_currentBuf[m_currentIdx++] = value;
            m_currentLength += 1;
        }

        /// <summary>
        /// Append the given string at the end of the string being built in the StringBuilder.   If 
        /// it is the empty string, it has no effect.  
        /// </summary>
        /// <param name="value">The value to append.</param>
        public void Append(string value)
        {
            Append(value, 0, value.Length);
        }


        /// <summary>
        /// Removes all characters from the StringBuilder.
        /// </summary>
        public void Clear()
        {
            // Above the threshold m_sb is dropped as well as the chunks, so its large capacity is
            // not kept. Below it, m_sb keeps its capacity for reuse.
            if (m_currentLength > MaxChunkSize)
            {
                if (m_currentBuf != null)
                    DiscardChunks();
                m_sb = null;
            }
            else if (m_sb != null)
            {
                m_sb.Length = 0;
            }

            // m_currentIdx and m_ChunkLength are reset by DiscardChunks only when chunks may
            // exist.
            m_currentLength = 0;

        }

        internal void DiscardChunks()
        {
            if (m_ChunkChars != null)
            {
                // Only the first m_ChunkLength slots hold live buffers. Later slots may still hold
                // weak references from earlier use.
                for (int i = 0; i < m_ChunkLength; i++)
                {
                    ref Chunk chunk = ref m_ChunkChars[i];
                    ReleaseChunk(ref chunk);
                }
                // Forces the next overflowing append through EnsureCapacity.
                m_currentBuf = null;
            }
            m_currentIdx = 0;
            m_ChunkLength = 0;

        }

        private void EnsureCapacity()
        {
            // We have to make a chunk since we are about to add data using m_currentBuf

            if (m_ChunkChars == null)
            {
                // First overflow: start the chunk array with MaxNumChunks slots and the first
                // block in slot 0.
                m_currentBuf = new char[MaxBlockSize];
                m_ChunkChars = new Chunk[MaxNumChunks];
                m_ChunkChars[0].m_buffer = m_currentBuf;
                m_ChunkLength = 1;
                return;
            }

            AddChunk();
        }

        private void AddChunk()
        {
            // Complex logic to reuse existing array buffers (if available)
            if (m_ChunkLength + 1 == m_ChunkChars.Length)
            {
                // The array doubles while one slot is still free. For example, with 4 slots it
                // grows to 8 when the 4th chunk is about to be added.
                Chunk[] newArray = new Chunk[m_ChunkChars.Length * 2];
                Array.Copy(m_ChunkChars, 0, newArray, 0, m_ChunkChars.Length);
                m_ChunkChars = newArray;
            }

            char[] newBuf = null;
            // A slot left by ReleaseChunk may still point weakly to its old block. If the GC has
            // not collected it, the block is reused instead of allocated.
            if (m_ChunkChars[m_ChunkLength].m_weakBuffer != null)
            {
                newBuf = (char[])m_ChunkChars[m_ChunkLength].m_weakBuffer.Target;
                if (newBuf != null)
                    m_ChunkChars[m_ChunkLength].m_weakBuffer.Target = null;     // Un-root the buffer, it is in the chunk array again. 
            }
            if (newBuf == null)
                newBuf = new char[MaxBlockSize];

            m_currentBuf = newBuf;
            m_ChunkChars[m_ChunkLength++].m_buffer = m_currentBuf;
            m_currentIdx = 0;

        }

        private void ReleaseChunk(ref Chunk chunk)
        {
            // Keep the char array reachable only through a weak reference so it can be reused.
            if (chunk.m_weakBuffer == null)
                chunk.m_weakBuffer = new WeakReference(chunk.m_buffer);
            else
                chunk.m_weakBuffer.Target = chunk.m_buffer;
            // With the strong reference gone, the block can be collected if memory is needed.
            chunk.m_buffer = null;
        }

        private void SetLength(int value)
        {
            if (value == m_currentLength)
                return;

            int sbLength = m_sb != null ? m_sb.Length : 0;
            if (value <= MaxChunkSize || value <= sbLength)
            {
                // Text at or below the threshold lives only in m_sb, so chunk text is merged first.
                if (value > sbLength)
                    ToString();
                m_sb.Length = value;
                DiscardChunks();
            }
            else
            {
                int remaining = value - sbLength;
                int i = 0;
                // Skip whole blocks that fit in the new length. For example, with 65536-char
                // blocks and 70000 chars kept past m_sb, this stops at i = 1 with remaining = 4464.
                while (i < m_ChunkLength && remaining >= m_ChunkChars[i].m_buffer.Length)
                {
                    remaining -= m_ChunkChars[i].m_buffer.Length;
                    i++;
                }

                if (i < m_ChunkLength)
                {
                    // The block where the new end falls becomes the current one, and writing
                    // resumes at remaining.
                    m_currentBuf = m_ChunkChars[i].m_buffer;
                    i++;
                    int chunkCount = i;
                    m_currentIdx = remaining;
                    // Blocks past the new end are released for reuse.
                    while (i < m_ChunkLength)
                    {
                        ReleaseChunk(ref m_ChunkChars[i]);
                        i++;
                    }
                    m_ChunkLength = chunkCount;
                }
            }

            m_currentLength = value;
        }

        /// <summary>
        /// Returns the string representation of the text currently in the 
        /// StringBuilder.  
        /// </summary>
        public override string ToString()
        {
            string ret;
            // Nothing needs copying when the text never left m_sb or no chunk holds characters.
            if (m_currentLength <= MaxChunkSize || m_ChunkLength == 0 || (m_ChunkLength == 1 && m_currentIdx == 0))
            {
                ret = (m_sb != null) ? m_sb.ToString() : string.Empty;
                return ret;
            }

            if (m_sb == null)
                m_sb = new StringBuilder(m_currentLength);
            else
                m_sb.Capacity = m_currentLength;

            // Now copy in all the chunks and throw them away. 
            int maxCapacity = m_currentLength - m_sb.Length;
            for (int i = 0; i < m_ChunkLength - 1; i++)
            {
                char[] chars = m_ChunkChars[i].m_buffer;
                maxCapacity -= chars.Length;
                m_sb.Append(chars);
            }
            // Last chunk may be partially full.  It is an error to copy unfilled part of the buffer.
            m_sb.Append(m_ChunkChars[m_ChunkLength - 1].m_buffer, 0, maxCapacity);

            // The whole text now lives in m_sb, so the blocks go back for reuse and later appends
            // start a new chunk.
            DiscardChunks();// no point keeping them around.

            ret = m_sb.ToString();
            return ret;
        }

        private struct Chunk
        {
            internal char[] m_buffer;
            internal WeakReference m_weakBuffer;
        }
    }
}
