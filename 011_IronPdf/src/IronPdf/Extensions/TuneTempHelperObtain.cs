/*
 * Backs a helper stream with a chunked TuneInputStream, whose reads throw, so its data leaves only
 * through WriteTo.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed class TuneTempHelperObtain : TuneHelperStreamOperator
    {
        private readonly TuneInputStream stream;

        public TuneTempHelperObtain()
        {
            stream = new TuneInputStream();
        }

        public Stream GetStream() {
            return stream;
        }

        public void WriteTo(Stream output) {
            // Emits stored chunks in order, then the partly filled active buffer.
            stream.WriteTo(output);
        }
    }
}
