/*
 * Reads a font's 'OS/2' table field by field from the shared reader, so the order of assignments
 * must match the table layout. The first value read, cuihtr, decides how far reading goes. Below
 * one threshold it stops after the base fields; below a second it adds two uint values; otherwise
 * five more values follow. Two boolean properties test bits of cuihxd.
 */
namespace IronPdf.Extensions {
    #region Namespaces

    using System;
    
    #endregion

    #region Usings


    #endregion

    /// <summary>
    /// Represents an 'OS/2' table within a font.
    /// </summary>
    internal sealed class curbpl : curbox {
        #region Constant Fields

        // Fields
        new public const string cuihsv = "OS/2";
        #endregion
        #region Instance Fields

        /// <summary>
        /// Its bits drive crhesy and crhesz.
        /// </summary>
        public ushort cuihxd;

        public short cuihwi;

        public ushort cuihwj;

        public ushort cuihwk;

        public ushort cuihwl;

        public short cuihwm;

        public short cuihwn;

        public short cuihwo;

        public short cuihwp;

        public short cuihwq;

        public short cuihwr;

        public short cuihws;

        public short cuihwt;

        public short cuihwu;

        public short cuihwv;

        public short cuihww;

        public byte[] cuihwx = null;

        public uint cuihwy;

        public uint cuihwz;

        public uint cuihxa;

        public uint cuihxb;

        public string cuihxc;

        public ushort cuihxe;

        public ushort cuihxf;

        public short cuihxg;

        public short cuihxh;

        public short cuihxi;

        public ushort cuihxj;

        public ushort cuihxk;

        public uint cuihxl;

        public uint cuihxm;

        public short cuihxn;

        public short cuihxo;

        public ushort cuihxp;

        public ushort cuihxq;

        public ushort cuihxr;

        #endregion

        #region Constructors and Destructors

        public curbpl(curbov reader) : base(reader, curcin.empldf(
                                                                        "nKnNRoTNOTySRTkUTKUpRolnuktpnUpNUTlolpu", 63008)
        ) {
            qvlgyl();
        }
        /// <summary>
        /// Each read advances the reader, so swapping or removing any line shifts every later field
        /// onto the wrong bytes.
        /// </summary>
        public void qvlgyl() {
            try {
                cuihtr = cuihtb.bltutk();
                cuihwi = cuihtb.bltutj();
                cuihwj = cuihtb.bltutk();
                cuihwk = cuihtb.bltutk();
                cuihwl = cuihtb.bltutk();
                cuihwm = cuihtb.bltutj();
                cuihwn = cuihtb.bltutj();
                cuihwo = cuihtb.bltutj();
                cuihwp = cuihtb.bltutj();
                cuihwq = cuihtb.bltutj();
                cuihwr = cuihtb.bltutj();
                cuihws = cuihtb.bltutj();
                cuihwt = cuihtb.bltutj();
                cuihwu = cuihtb.bltutj();
                cuihwv = cuihtb.bltutj();
                cuihww = cuihtb.bltutj();
                // Reads a byte array whose length is given by emplcv(15); the string read below
                // takes emplcv(14) in the same way.
                cuihwx = cuihtb.bltuts(curcik.emplcv(15));
                cuihwy = cuihtb.bltutm();
                cuihwz = cuihtb.bltutm();
                cuihxa = cuihtb.bltutm();
                cuihxb = cuihtb.bltutm();
                cuihxc = cuihtb.bltutr(curcik.emplcv(14));
                cuihxd = cuihtb.bltutk();
                cuihxe = cuihtb.bltutk();
                cuihxf = cuihtb.bltutk();
                cuihxg = cuihtb.bltutj();
                cuihxh = cuihtb.bltutj();
                cuihxi = cuihtb.bltutj();
                cuihxj = cuihtb.bltutk();
                cuihxk = cuihtb.bltutk();
                // Returning here leaves cuihxl, cuihxm and the five fields after them at zero.
                if (cuihtr < curcik.emplcv(1)) {
                    return;
                }
                cuihxl = cuihtb.bltutm();
                cuihxm = cuihtb.bltutm();
                // Returning here leaves cuihxn through cuihxr at zero.
                if (cuihtr < curcik.emplcv(3)) {
                    return;
                }
                cuihxn = cuihtb.bltutj();
                cuihxo = cuihtb.bltutj();
                cuihxp = cuihtb.bltutk();
                cuihxq = cuihtb.bltutk();
                cuihxr = cuihtb.bltutk();
            }
            catch (Exception ex) {
                // Any failure during reading is rethrown as InvalidOperationException, carrying
                // the original as the inner exception.
                throw new InvalidOperationException(curbfh.nedouc, ex);
            }

        }

        #endregion

        #region Public Properties

        public bool crhesy {
            get {
                // True when any bit of cuihxd selected by the mask from emplcv(36) is set. The
                // uint cast turns the comparison into a plain non-zero test.
                return (( uint )(cuihxd & curcik.emplcv(36)) > ( uint )curcik.emplcv(0));
        }
        }

        /// <summary>
        /// Same test as crhesy, with the mask from emplcv(1).
        /// </summary>
        public bool crhesz => (( uint )(cuihxd & curcik.emplcv(1)) > ( uint )curcik.emplcv(0));
        /// <summary>
        /// Declared here but first assigned at the start of qvlgyl, where it gates the optional
        /// trailing fields.
        /// </summary>
        public ushort cuihtr;

        #endregion
        /// <summary>
        /// Flags lets values combine bitwise. Since 1, 32 and 64 are distinct single bits, 33 means
        /// wouleo together with woulep.
        /// </summary>
        [Flags]
        public enum tmiudn : ushort {
            wouleo = 1,

            woulep = 32,

            wouleq = 64
        }
    }
}
