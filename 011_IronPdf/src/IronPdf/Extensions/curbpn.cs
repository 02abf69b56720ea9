/*
 * Reads a font's 'cvt ' table into an array of shorts. The constructor lets the base set cuihtc,
 * overwrites that entry's tag, then replaces cuihtc with the entry found in reader.oftnhj. Only
 * then does it read, so the array size comes from the looked-up entry.
 */
namespace IronPdf.Extensions {
    #region Namespaces

    using System;
    
    #endregion

    /// <summary>
    /// Represents a 'cvt ' table within a font.
    /// </summary>
    internal sealed class curbpn : curbox {
        #region Constant Fields

        // Fields
        new public const string cuihsv = "cvt ";
        #endregion
        #region Instance Fields

        private short[] controlValues = null;
        #endregion

        #region Constructors and Destructors

        public curbpn(curbov reader) : base(reader, curcin.empldf(
                                                                        "nKnNRoTNOTySRTkUTKUpRolnuktpnUpNUTlolpu", 62242)
        ) {
            // This writes onto the entry the base constructor left in cuihtc, before the next line
            // replaces the reference. The new tag stays on that entry object.
            cuihtc.xafklx = curcin.empldf(
                "nKlnuTTRonnSSkOVUkwRouunVuynlkRRRonVyuppnouk", 62242);
            cuihtc = reader.oftnhj[curcin.empldf(
                "nyOTkOTUupnkllKwolluKpRoUnuRkKpV", 62242)];
            vxklsc();
        }

        #endregion
        public void vxklsc() {
            try {
                // Integer division drops any remainder, so a trailing partial value is never read.
                int count = cuihtc.xafklv / curcik.emplcv(3);
                controlValues = new short[count];
                for (int index = curcik.emplcv(0); index < count; index += curcik.emplcv(1)) {
                    controlValues[index] = cuihtb.bltuto();
                }
            }
            catch (Exception ex) {
                // Any exception from the reads or the allocation is rethrown as
                // InvalidOperationException, keeping the original as the inner exception.
                throw new InvalidOperationException(curbfh.nedouc, ex);
            }

        }
    }
}
