/*
 * Keeps data in a block-based memory buffer, and FlushTo copies every buffered byte to a caller's
 * stream.
 */
using System.IO;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Custom Memory Stream
    /// </summary>
    internal class MemoryMergeStream : DuplicateWriteStream
    {
        // Main stream (memory write stream)
        private MemoryStreamV2 memStream;

        public MemoryMergeStream()
        {
            memStream = new MemoryStreamV2();
        }

        public virtual Stream GetReadStream() { return memStream; }

        public virtual void FlushTo(Stream outStream)
        {
            // Writes the full blocks in order, then the filled part of the current block.
            memStream.WriteTo(outStream);
        }
    }
}
