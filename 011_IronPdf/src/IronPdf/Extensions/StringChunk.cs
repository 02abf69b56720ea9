namespace IronPdf.Extensions {
    using System.IO;

    /// <summary>
    /// Defines the <see cref="StringChunk"/>.
    /// </summary>
    internal sealed class StringChunk : xmuxpt {
        /// <summary>
        /// Defines the s.
        /// </summary>
        private readonly string text;

        /// <summary>
        /// Defines the Empty.
        /// </summary>
        public static readonly StringChunk Empty = new StringChunk(xmuzql.dmgoay(
                                        "6371c026-6b8b-4d3b-8b76-307a088f0cd1",
                                        61804));

        /// <summary>
        /// Initializes a new instance of the <see cref="StringChunk"/> class.
        /// </summary>
        /// <param name="value">The value<see cref="string"/>.</param>
        public StringChunk(string value) {
            text = value;
        }

        /// <summary>
        /// The Write.
        /// </summary>
        /// <param name="stream">The stream<see cref="Stream"/>.</param>
        public override void yladgd(Stream stream) {
            var data = xmuxnb.aygais(text);
            stream.Write(data, xmuzqi.dmgoao(0), data.Length);
        }
    }
}
