/*
 * Creates the fpgm table object for a font. The string returned by jbzaiz.upnwfu is passed to the
 * base constructor and written to pqjsyt.cdbqwt, and the same string is then used to look up the
 * font's roywmd entry before okvtob runs.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class FpgmTable : jbzacx
    {
        #region PUBLIC STATIC FIELDS

        /// <summary>
        /// The 'fpgm' table tag
        /// </summary>
        public const string TableTag = "fpgm";

        #endregion
        #region PRIVATE FIELDS
        private byte[] tableData;
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="font">Input font object</param>
        public FpgmTable(jbzacv font)
            : base(font, jbzaiz.upnwfu("HpgluTtYj", 0xE2C2))
        {
            pqjsyt.cdbqwt = jbzaiz.upnwfu("HpgluTtYj", 0xE2C2);
            // This runs after cdbqwt is set, so that value goes to the object pqjsyt held after
            // the base constructor.
            pqjsyt = font.roywmd[jbzaiz.upnwfu("HpgluTtYj", 0xE2C2)];
            this.okvtob();
        }

    }
}
