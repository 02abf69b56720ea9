namespace IronPdf.Extensions
{
    /// <summary>
    /// Footer variant. It writes a fixed container marker and, as content, one single-byte marker
    /// followed by a zero byte.
    /// </summary>
    internal sealed class FooterBlock : HeaderFooterBlock
    {
        /// <summary>
        /// Initialized inline instead of in a static constructor; the value is the same for every
        /// instance.
        /// </summary>
        private static readonly byte[] ContainerBytes = tmkznc.xjvbhw(tmlesr.cilcds(500118));
        /// <summary>
        /// Initializes a new instance of the <see cref="FooterBlock"/> class.
        /// </summary>
        public FooterBlock()
            : base((tmkzsn)null)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="FooterBlock"/> class.
        /// </summary>
        /// <param name="options">The converter options.</param>
        public FooterBlock(tmkznf options)
            : base(null, options)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="FooterBlock"/> class.
        /// </summary>
        /// <param name="blockSettings">The light settings.</param>
        public FooterBlock(tmkzsn blockSettings)
            : base(blockSettings)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="FooterBlock"/> class.
        /// </summary>
        /// <param name="blockSettings">The light settings.</param>
        /// <param name="options">The converter options.</param>
        public FooterBlock(tmkzsn blockSettings, tmkznf options)
            : base(blockSettings, options)
        {
        }

        protected override void WriteContainer(System.IO.Stream stream)
        {
            stream.Write(ContainerBytes, tmless.cilcdv(0), ContainerBytes.Length);
        }

        protected override void WriteContent(System.IO.Stream stream)
        {
            // A two-byte array with only index 0 set, so the trailing zero is written as well.
            var buffer = new byte[tmless.cilcdv(2)];
            buffer[tmless.cilcdv(0)] = (byte)tmless.cilcdv(99);
            stream.Write(buffer, tmless.cilcdv(0), buffer.Length);
        }
    }
}
