namespace IronPdf.Extensions
{
    /// <summary>
    /// A table that copies its contents from another table.
    /// </summary>
    internal sealed class CopiedTable : seyvck
    {
        /// <summary>
        /// The tag of the source table.
        /// </summary>
        private readonly seyvdf source;

        /// <summary>
        /// Initializes a new instance of the <see cref="CopiedTable" /> class.
        /// </summary>
        /// <param name="file">The data file.</param>
        /// <param name="sourceTable">The source table.</param>
        public CopiedTable(seyvci file, seyvck sourceTable)
            : base(null, sourceTable.ypyjew.jomwys)
        {
            ypyjev = file;
            source = sourceTable.ypyjew;
        }

        /// <summary>
        /// Takes over the length and checksum of the source table.
        /// </summary>
        public override void isugam()
        {
            base.isugam();

            ypyjew.jomwyq = source.jomwyq;
            ypyjew.jomwyo = source.jomwyo;
        }

        /// <summary>
        /// Writes the source table contents to the writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        public override void isugan(seyvde writer)
        {
            writer.bpttlr(source.jomwyp.ypyjev.adittb.vqhnlq, source.jomwyr, source.fsyavt);
        }
    }
}
