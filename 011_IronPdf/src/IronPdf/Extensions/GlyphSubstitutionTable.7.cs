#pragma warning disable 1591 // Missing XML comment for publicly visible type or member 'XxxXxxx'

namespace IronPdf.Extensions
{
    /// <summary>
    /// The 'GSUB' table.
    /// </summary>
    internal class GlyphSubstitutionTable : lvmuis
    {
        public const string TableTag = "GSUB";

        /// <summary>
        /// Initializes a new instance of the <see cref="GlyphSubstitutionTable"/> class.
        /// </summary>
        /// <param name="reader">The reader.</param>
        public GlyphSubstitutionTable(lvmuiq reader)
            : base(reader, lvmxri.dykfqh(429243))
        {
            rbhrmv.Tag = lvmxri.dykfqh(429243);
            // Replaces the current entry with the one the reader holds for this table's tag before
            // ReadTable runs.
            rbhrmv = reader.tmrnoe[lvmxri.dykfqh(429243)];
            ReadTable();
        }

        public void ReadTable()
        {
        }
    }
}
