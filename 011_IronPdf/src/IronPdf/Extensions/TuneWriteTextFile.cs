/*
 * Holds a piece of text and serializes it by converting it with DataStreamSink.ToBytes and writing
 * all the resulting bytes to the given stream.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed class TuneWriteTextFile : TuneDataSerializeOperation
    {
        private readonly string text;

        public TuneWriteTextFile(string text)
        {
            this.text = text;
        }

        public override void WriteTo(Stream stream)
        {
            byte[] data = DataStreamSink.ToBytes(text);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Shared instance that writes a carriage return and line feed.
        /// </summary>
        public static readonly TuneWriteTextFile LineBreak = new TuneWriteTextFile("\r\n");
    }
}
