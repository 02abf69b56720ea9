namespace IronPdf.Extensions
{
    /// <summary>
    /// Header variant. Its container is a fixed marker, and it writes no content of its own.
    /// </summary>
    internal sealed class HeaderBlock : HeaderFooterBlock
    {
        private static readonly byte[] ContainerBytes;
        /// <summary>
        /// Initializes a new instance of the <see cref="HeaderBlock"/> class.
        /// </summary>
        public HeaderBlock()
            : base((tmkzsn)null)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="HeaderBlock"/> class.
        /// </summary>
        /// <param name="options">The converter options.</param>
        public HeaderBlock(tmkznf options)
            : base(null, options)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="HeaderBlock"/> class.
        /// </summary>
        /// <param name="blockSettings">The light settings.</param>
        public HeaderBlock(tmkzsn blockSettings)
            : base(blockSettings)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="HeaderBlock"/> class.
        /// </summary>
        /// <param name="blockSettings">The light settings.</param>
        /// <param name="options">The converter options.</param>
        public HeaderBlock(tmkzsn blockSettings, tmkznf options)
            : base(blockSettings, options)
        {
        }

        protected override void WriteContainer(System.IO.Stream stream)
        {
            // Always writes the same static container marker; this depends on nothing in the
            // instance.
            stream.Write(ContainerBytes, tmless.cilcdv(0), ContainerBytes.Length);
        }

        /// <summary>
        /// Intentionally empty: header content is not written through this hook.
        /// </summary>
        protected override void WriteContent(System.IO.Stream stream)
        {
        }
        static HeaderBlock()
        {
            ContainerBytes = tmkznc.xjvbhw(tmlesr.cilcds(499770));
        }
    }
}
