namespace IronPdf.Extensions {
    using System.IO;

    internal sealed class MemoryBuffer : xmuxsv {
        /// <summary>
        /// Defines the ms.
        /// </summary>
        private readonly MemoryStream memoryStream;

        /// <summary>
        /// Initializes a new instance of the <see cref="MemoryBuffer"/> class.
        /// </summary>
        public MemoryBuffer() {
            memoryStream = new MemoryStream();
        }

        /// <summary>
        /// The xmuxms.
        /// </summary>
        /// <param name="destination">The destination<see cref="Stream"/>.</param>
        public void xygugp(Stream destination) {
            memoryStream.WriteTo(destination);
        }

        /// <summary>
        /// The xmuxmz.
        /// </summary>
        /// <returns>The <see cref="Stream"/>.</returns>
        public Stream xygugo() {
            return memoryStream;
        }
    }
}
