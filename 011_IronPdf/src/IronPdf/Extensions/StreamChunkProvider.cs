/*
 * Copies a Stream into a PDF stream object, reading up to 217 bytes per WriteNextChunk call and
 * passing them to WriteChunk. SetSource must come first: it sends an empty WriteChunk, then
 * rewinds the source, which must be seekable. Once the source is exhausted, each call writes a
 * fixed three-byte chunk instead.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class StreamChunkProvider : ChunkedContentProvider
    {
        private const int MaxChunkSize = 4096;
        private PdfStreamObject StreamObject;

        private Stream Source;
        private byte[] ChunkBuffer;
        private bool AtStart;

        #region CTOR

        public StreamChunkProvider(PdfStreamObject streamObject)
        {
            StreamObject = streamObject;
            ChunkBuffer = new byte[217];
        }

        #endregion

        public void SetSource(Stream source)
        {
            Source = source;
            WriteChunk(null, 0);
            Source.Seek(0, SeekOrigin.Begin);
        }

        #region Public Methods

        public override void BeginContent()
        {
            AtStart = true;
        }

        public override bool WriteNextChunk()
        {
            int read = Source.Read(ChunkBuffer, 0, 217);
            if (read > 0)
            {
                WriteChunk(ChunkBuffer, read);
            }
            else
            {
                // When the source yields nothing on the first read after BeginContent, the Filter
                // entry is removed as well.
                if (AtStart)
                {
                    StreamObject.RemoveEntry(PdfKey.Filter);
                }
                StreamObject.ClearEntry(PdfKey.DecodeParms);
                ChunkBuffer[0] = 26;
                ChunkBuffer[1] = 225;
                ChunkBuffer[2] = 0;
                WriteChunk(ChunkBuffer, 3);
            }
            AtStart = false;
            return true;
        }
        #endregion
    }
}
