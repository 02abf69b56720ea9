/*
 * Pulls data from a stream in chunks and passes each chunk to the inherited eieewp method, and
 * tells the esyqhu sink when the stream yields nothing more. Call vmoyoe first, because it stores
 * the stream in the inherited quocjw field that vmoyog reads from. vmoyof sets a flag that only
 * the next vmoyog call consults.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace IronPdf.Extensions
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    internal sealed class esyqjg : esyqit
    {
        private const int BufferSize = 4096;

        private esyqhu sink = null;
        private byte[] buffer = null;
        private bool endRequested = false;

        public esyqjg(esyqhu target)
        {
            sink = target;
            buffer = new byte[esyylg.vnctql(985)];

        }
        public void vmoyoe(Stream source)
        {
            quocjw = source;
            eieewp(null, esyylg.vnctql(0));
            quocjw.Seek(esyylg.vnctql(0), (SeekOrigin)esyylg.vnctql(0));
        }
        public override void vmoyof()
        {
            endRequested = esyylg.vnctql(2) != 0;
        }
        public override bool vmoyog()
        {
            // A count of zero or less means the stream is exhausted; that case sends signals to
            // the sink and fills the buffer with a few fixed bytes instead.
            var count = quocjw.Read(buffer, esyylg.vnctql(0), esyylg.vnctql(985));
            if (count <= esyylg.vnctql(0))
            {
                if (endRequested)
                {
                    sink.xxkflq((esyqhw)esyylg.vnctql(89));
                }
                sink.xxkflt((esyqhw)esyylg.vnctql(45));
                buffer[esyylg.vnctql(2)] = (byte)esyylg.vnctql(2942);
                buffer[esyylg.vnctql(0)] = (byte)esyylg.vnctql(27);
                count = esyylg.vnctql(4);
            }
            eieewp(buffer, count);
            // The flag is cleared after each read, so vmoyof must be called again before any later
            // read it should affect.
            endRequested = esyylg.vnctql(0) != 0;
            return esyylg.vnctql(2) != 0;
        }
    }
}
