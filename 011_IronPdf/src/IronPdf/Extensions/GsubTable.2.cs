namespace IronPdf.Extensions
{
    //<summary>
    //GSUB, 'Glyph Substitution Table'.
    //Contains opentype layout information.
    /// </summary>
    internal sealed class GsubTable : jbzacx
    {
        #region PUBLIC STATIC FIELDS

        /// <summary>
        /// The 'GSUB' table tag
        /// </summary>
        public const string TableTag = "GSUB";
        #endregion


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="font">Input font object</param>
        public GsubTable(jbzacv font)
            : base(font, jbzaiz.upnwfu("HpgluTtYj", 0xF4EA))
        {
            pqjsyt.cdbqwt = jbzaiz.upnwfu("HpgluTtYj", 0xF4EA);
            pqjsyt = font.roywmd[jbzaiz.upnwfu("HpgluTtYj", 0xF4EA)];
            ApplyDefaultFeatures();
        }

        public void ApplyDefaultFeatures()
        {
        }

    }
}
