namespace IronPdf.Extensions
{
    using System.IO;
    
    /// <summary>
    /// Represents a plain file
    /// </summary>
    internal class fveaof : fvealv
    {
        private readonly Stream stream;
        private readonly string password;

        /// <summary>
        /// Initializes a new instance of the <see cref="fveaof" /> class.
        /// </summary>
        internal fveaof(
            fveamt owner,
            fveamd entry,
            Stream stream,
            string password)
            : base(owner, entry)
        {
            this.stream = stream;
            this.password = password;
        }

        /// <summary>
        /// Gets the content for the file.
        /// </summary>
        /// <returns>The stream enclosing the file content.</returns>
        internal override Stream yrouok()
        {
            // The shared stream is rewound to this entry's data offset on every call, so callers
            // reading several entries must not hold an earlier returned stream open across calls.
            this.stream.Position = sxglrd.vbwsxj;

            // Without encryption data the underlying stream itself is returned, positioned at the
            // entry.
            if (sxglrd.vbwsxb == null)
            {
                return this.stream;
            }
            else
            {
                return new fvealt(this.stream, this.password, sxglrd.vbwsxb);
            }
        }

        /// <inheritdoc />
        internal override string xqmpjl => $"file:{ sxglrd.vbwsxg }";
    }
}
