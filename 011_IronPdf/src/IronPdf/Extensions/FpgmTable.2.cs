namespace IronPdf.Extensions
{
    /// <summary>
    /// A class for reading the fpgm table (used for TrueType instruction code)
    /// </summary>
    internal partial class FpgmTable : pwwesr
    {
        public const string TableTag = @"fpgm";
        /// <summary>
        /// instruction array
        /// </summary>
        private byte[] instructions;

        public FpgmTable(pwwesp reader)
            : base(reader, pwweyr.bddbwd(@"fpgm", 61689))
        {
            ijmnme.Tag = pwweyr.bddbwd(@"fpgm", 61689);
            ijmnme = reader.fpvpox[pwweyr.bddbwd(@"fpgm", 61689)];
            ncwoot();
        }
    }
}
