namespace IronPdf.Extensions
{
    /// <summary>
    /// A class for the 'GSUB' table (used for TrueType)
    ///
    /// Reading of this table is not supported yet.
    /// </summary>
    internal class GsubTable : pwwesr
    {
        public const string TableTag = @"GSUB";
        public GsubTable(pwwesp reader)
            : base(reader, pwweyr.bddbwd(@"GSUB", 63459))
        {
            ijmnme.Tag = pwweyr.bddbwd(@"GSUB", 63459);
            ijmnme = reader.fpvpox[pwweyr.bddbwd(@"GSUB", 63459)];
            ReadTable();
        }
        public void ReadTable()
        {
        }
    }
}
