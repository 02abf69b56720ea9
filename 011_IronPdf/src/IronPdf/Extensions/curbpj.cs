/*
 * Exposes a font's 'maxp' table as public numeric fields. The constructor passes the reader and a
 * string from curcin.empldf to the base constructor, then calls qnsplz.
 */
namespace IronPdf.Extensions {
    #region Namespaces

    
    #endregion

    /// <summary>
    /// Represents a 'maxp' table within a font.
    /// </summary>
    internal sealed partial class curbpj : curbox {
        #region Constant Fields

        // Fields
        new public const string cuihsv = "maxp";
        #endregion
        #region Instance Fields

        public int cuihtr;
        #endregion

        #region Constructors and Destructors

        public curbpj(curbov reader) : base(reader, curcin.empldf(
                     "nKnNRoTNOTySRTkUTKUpRolnuktpnUpNUTlolpu", 61043)
        ) {
            qnsplz();
        }

        #endregion

        #region Public Fields

        /// <summary>
        /// curbpi subtracts its metric record count from cuihvo to size its trailing array of
        /// shorts.
        /// </summary>
        public ushort cuihvo;
        public ushort cuihvp;
        public ushort cuihvq;
        public ushort cuihvr;
        public ushort cuihvs;
        public ushort cuihvt;
        public ushort cuihvu;
        public ushort cuihvv;
        public ushort cuihvw;
        public ushort cuihvx;
        public ushort cuihvy;
        public ushort cuihvz;
        public ushort cuihwa;
        public ushort cuihwb;
        #endregion
    }
}
