/*
 * Exposes a font's 'post' table as public fields of mixed integer and float widths. The
 * constructor passes the reader and a string from curcin.empldf to the base constructor, then
 * calls rqtewp.
 */
namespace IronPdf.Extensions {
    #region Namespaces

    
    #endregion

    /// <summary>
    /// Represents a 'post' table within a font.
    /// </summary>
    internal sealed partial class curbpm : curbox {
        #region Constant Fields

        // Fields
        new public const string cuihsv = "post";
        #endregion

        #region Instance Fields

        public int cuihxs;

        public float cuihxt;

        public short cuihxu;

        public short cuihxv;

        public ulong cuihxw;

        public ulong cuihxx;

        public ulong cuihxy;

        public ulong cuihxz;

        public ulong cuihya;

        #endregion

        #region Constructors and Destructors

        public curbpm(curbov reader) : base(reader, curcin.empldf(
                     "nKnNRoTNOTySRTkUTKUpRolnuktpnUpNUTlolpu", 62925)
        ) {
            // By C# constructor order, this call runs only after the base constructor has
            // finished.
            rqtewp();
        }

        #endregion
    }
}
