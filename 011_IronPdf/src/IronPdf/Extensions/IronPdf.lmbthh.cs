using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Writes a fixed string, encoded afresh on every call.
    /// </summary>
    internal class lmbthh : lmbtdy
    {
        /// <summary>
        /// The content to write.
        /// </summary>
        private readonly string content;

        /// <summary>
        /// Creates an instance writing the given content.
        /// </summary>
        public lmbthh(string content) => this.content = content;

        /// <summary>
        /// Write the content string to the stream.
        /// </summary>
        public override void yvufcq(Stream stream)
        {
            // Encoding happens per call, so each write allocates a new array and nothing is cached
            // between calls.
            byte[] data = lmbtbg.avcx(content);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Shared instance with the default content.
        /// </summary>
        public static readonly lmbthh baybve = new lmbthh(IronPdf.Extensions.lmbyha.ykscjw(282372));
    }
}
