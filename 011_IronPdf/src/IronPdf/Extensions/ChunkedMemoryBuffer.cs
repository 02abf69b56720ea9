namespace IronPdf.Extensions {
    using System.IO;

    internal sealed class ChunkedMemoryBuffer : xmuxsv {
        /// <summary>
        /// Defines the rms.
        /// </summary>
        private readonly ChunkedMemoryStream stream;

        /// <summary>
        /// Initializes a new instance of the <see cref="ChunkedMemoryBuffer"/> class.
        /// </summary>
        public ChunkedMemoryBuffer() {
            stream = new ChunkedMemoryStream();
        }

        /// <summary>
        /// The xmuxmz.
        /// </summary>
        /// <returns>The <see cref="Stream"/>.</returns>
        public Stream xygugo() {
            return stream;
        }

        /// <summary>
        /// The xmuxms.
        /// </summary>
        /// <param name="destination">The destination<see cref="Stream"/>.</param>
        public void xygugp(Stream destination) {
            stream.WriteTo(destination);
        }
    }
}
