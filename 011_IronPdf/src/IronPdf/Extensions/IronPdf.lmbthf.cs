using System.IO;

namespace IronPdf.Extensions
{
    // A streaming implementation of a stream optimizer, that just wraps the MemoryStream
    internal class lmbthf : lmbtha
    {
        private readonly MemoryStream memory;

        public lmbthf() => memory = new MemoryStream();

        public Stream wdvehy() => memory;

        /// <summary>
        /// WriteTo writes the whole buffer whatever the current Position is.
        /// </summary>
        public void wdvehz(Stream output) => memory.WriteTo(output);
    }
}
