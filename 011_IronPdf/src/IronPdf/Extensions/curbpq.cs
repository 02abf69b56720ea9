/*
 * Represents a font's 'GSUB' table with the same constructor sequence as curbpn, ending in a call
 * to yidqrr.
 */
namespace IronPdf.Extensions {
    #region Namespaces

    
    #endregion

    /// <summary>
    /// Represents a 'GSUB' table within a font.
    /// </summary>
    internal sealed class curbpq : curbox {
        #region Constant Fields

        // Fields
        new public const string cuihsv = "GSUB";
        #endregion

        #region Constructors and Destructors
        public curbpq(curbov reader) : base (reader, curcin.empldf("nKnNRoTNOTySRTkUTKUpRolnuktpnUpNUTlolpu", 62750)) {
            cuihtc.xafklx = curcin.empldf("nKlnuTTRonnSSkOVUkwRouunVuynlkRRRonVyuppnouk", 62750);
            cuihtc = reader.oftnhj[curcin.empldf("nyOTkOTUupnkllKwolluKpRoUnuRkKpV", 62750)];
            yidqrr();
        }
        #endregion

        #region Methods
        /// <summary>
        /// yidqrr has an empty body, so after construction this object holds only the base state
        /// and the swapped entry.
        /// </summary>
        public void yidqrr() { }
        #endregion
    }
}
