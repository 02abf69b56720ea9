/*
 * Represents a font's 'prep' table with the same constructor sequence as curbpn. The base
 * constructor runs first, the entry it left gets a new tag, and cuihtc is replaced by the entry
 * looked up in reader.oftnhj. Only then is gwgdcr called.
 */
namespace IronPdf.Extensions {
    #region Namespaces

    
    #endregion

    /// <summary>
    /// Represents a 'prep' table within a font.
    /// </summary>
    internal sealed partial class curbpp : curbox {
        #region Constant Fields

        // Fields
        new public const string cuihsv = "prep";
        #endregion

        #region Instance Fields

        private byte[] cuihwh = null;
        #endregion

        #region Constructors and Destructors

        public curbpp(curbov reader) : base(reader, curcin.empldf("nKnNRoTNOTySRTkUTKUpRolnuktpnUpNUTlolpu", 58784)
        ) {
            cuihtc.xafklx = curcin.empldf(
                "nKlnuTTRonnSSkOVUkwRouunVuynlkRRRonVyuppnouk", 58784);
            // From this line on, cuihtc refers to the looked-up entry rather than the one the base
            // constructor set.
            cuihtc = reader.oftnhj[curcin.empldf("nyOTkOTUupnkllKwolluKpRoUnuRkKpV", 58784)];
            gwgdcr();
        }

        #endregion
    }
}
