namespace IronPdf.Extensions {
    using System.IO;

    internal sealed class TempFileBuffer : xmuxsv {
        /// <summary>
        /// Defines the bufStrm.
        /// </summary>
        private readonly BufferedStream bufferedStream;

        /// <summary>
        /// Defines the tmpPath.
        /// </summary>
        private readonly string tempPath;

        /// <summary>
        /// Initializes a new instance of the <see cref="TempFileBuffer"/> class.
        /// </summary>
        public TempFileBuffer() {
            tempPath = Path.GetTempFileName();
            bufferedStream = new BufferedStream(new FileStream(tempPath, FileMode.Truncate));
        }

        /// <summary>
        /// The xmuxmz.
        /// </summary>
        /// <returns>The <see cref="Stream"/>.</returns>
        public Stream xygugo() {
            return bufferedStream;
        }

        /// <summary>
        /// The xmuxms.
        /// </summary>
        /// <param name="destination">The destination<see cref="Stream"/>.</param>
        public void xygugp(Stream destination) {
            // flush
            bufferedStream.Dispose();
            using (var fs = new BufferedStream(
                new FileStream(tempPath, FileMode.Open)))
            {
                var buffer = new byte[xmuzqi.dmgoao(1663)];
                int readCount;
                while ((readCount = fs.Read(buffer, xmuzqi.dmgoao(0), buffer.Length)) > xmuzqi.dmgoao(0))
                    destination.Write(buffer, xmuzqi.dmgoao(0), readCount);
            }
            File.Delete(tempPath);
        }
    }
}
