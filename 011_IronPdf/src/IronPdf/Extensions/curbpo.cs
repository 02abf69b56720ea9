/*
 * Represents a font's 'fpgm' table with the same constructor sequence as curbpn. The base
 * constructor runs first, the entry it left gets a new tag, and cuihtc is replaced by the entry
 * looked up in reader.oftnhj. Only then is upmiov called.
 */
namespace IronPdf.Extensions {
    #region Namespaces

    
    #endregion

    /// <summary>
    /// Represents an 'fpgm' table within a font.
    /// </summary>
    internal sealed partial class curbpo : curbox {
        #region Constant Fields

        // Fields
        new public const string cuihsv = "fpgm";
        #endregion

        #region Instance Fields

        private byte[] cuihwh = null;
        #endregion

        #region Constructors and Destructors

        public curbpo(curbov reader) : base(reader, curcin.empldf("nKnNRoTNOTySRTkUTKUpRolnuktpnUpNUTlolpu", 59558)
        ) {
            cuihtc.xafklx = curcin.empldf(
                "nKlnuTTRonnSSkOVUkwRouunVuynlkRRRonVyuppnouk", 59558);
            // From this line on, cuihtc refers to the looked-up entry rather than the one the base
            // constructor set.
            cuihtc = reader.oftnhj[curcin.empldf("nyOTkOTUupnkllKwolluKpRoUnuRkKpV", 59558)];
            upmiov();
        }

        #endregion
    }
}
