/*
 * Creates the prep table object for a font. The string returned by jbzaiz.upnwfu is passed to the
 * base constructor and written to pqjsyt.cdbqwt, and the same string is then used to look up the
 * font's roywmd entry before ufnwev runs.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class PrepTable : jbzacx
    {
        #region PUBLIC STATIC FIELDS

        /// <summary>
        /// The 'prep' table tag
        /// </summary>
        public const string TableTag = "prep";

        #endregion
        #region PRIVATE FIELDS
        private byte[] tableData;
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="font">Input font object</param>
        public PrepTable(jbzacv font)
            : base(font, jbzaiz.upnwfu("HpgluTtYj", 0xF019))
        {
            pqjsyt.cdbqwt = jbzaiz.upnwfu("HpgluTtYj", 0xF019);
            // This runs after cdbqwt is set, so that value goes to the object pqjsyt held after
            // the base constructor.
            pqjsyt = font.roywmd[jbzaiz.upnwfu("HpgluTtYj", 0xF019)];
            ufnwev();
        }

    }
}
