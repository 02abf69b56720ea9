/*
 * Reads a font's vertical metrics from the constructor, right after the base constructor. It first
 * builds one curbpe per record, counted by cuihva of cuihtb.oftnhr. It then reads one short for
 * each unit by which cuihvo of cuihtb.oftnhn exceeds that count. If either source object is null,
 * both arrays stay null.
 */
namespace IronPdf.Extensions {
    #region Namespaces

    using System;
    
    #endregion

    /// <summary>
    /// Represents a 'vmtx' table within a font.
    /// </summary>
    internal sealed class curbpi : curbox {
        #region Constant Fields

        // Fields
        new public const string cuihsv = "vmtx";
        #endregion

        #region Instance Fields

        public curbpe[] cuihvm = null;
        public short[] cuihvn = null;
        #endregion

        #region Constructors and Destructors

        public curbpi(curbov reader) : base(reader, curcin.empldf("nKnNRoTNOTySRTkUTKUpRolnuktpnUpNUTlolpu", 62598)
        ) {
            addqft();
        }

        #endregion

        #region Public Properties

        #endregion
        public void addqft() {
            try {
                curbpd header = cuihtb.oftnhr;
                curbpj maxProfile = cuihtb.oftnhn;
                if (header == null || maxProfile == null) {
                    return;
                }
                int metricCount = header.cuihva;
                cuihvm = new curbpe[metricCount];
                // With cuihvo at 300 and a record count of 250, 50 short values are read after the
                // records.
                int remaining = maxProfile.cuihvo - metricCount;
                for (int index = curcik.emplcv(0); index < metricCount; index += curcik.emplcv(1)) {
                    cuihvm[index] = new curbpe(cuihtb);
                }
                // When this test ends the method, cuihvn is left null rather than set to an empty
                // array.
                if (remaining <= curcik.emplcv(0)) {
                    return;
                }
                cuihvn = new short[remaining];
                for (int index = curcik.emplcv(0); index < remaining; index += curcik.emplcv(1)) {
                    cuihvn[index] = cuihtb.bltuto();
                }
            }
            catch (Exception ex) {
                // Any exception from the reads or the allocations is rethrown as
                // InvalidOperationException, with the original kept as the inner exception.
                throw new InvalidOperationException(curbfh.nedouc, ex);
            }

        }
    }
}
