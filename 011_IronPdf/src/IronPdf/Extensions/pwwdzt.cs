/*
 * Holds a four-component colour whose constructors take cyan, magenta, yellow and black, either as
 * ints scaled by a shared divisor or as floats. The base receives three values, each formed by
 * subtracting one component and black from a constant. This class keeps its own copies of the four
 * components, each passed through pwwdzz.tshdxd, and uses them for equality and hashing.
 */
namespace IronPdf.Extensions
{
    internal class pwwdzt : pwwdzz
    {
        private readonly float black;
        private readonly float cyan;
        private readonly float magenta;
        private readonly float yellow;

        /// <summary>
        /// Each int is divided by the same pwweyq.zls(0) value, and the results are forwarded to
        /// the float constructor in the same order.
        /// </summary>
        public pwwdzt(int cyan, int magenta, int yellow, int black)
            : this(cyan / pwweyq.zls(0), magenta / pwweyq.zls(0), yellow / pwweyq.zls(0), black / pwweyq.zls(0))
        {
        }

        public pwwdzt(float cyan, float magenta, float yellow, float black)
            : base(pwweyq.fcnweh(5), pwweyq.zls(15) - cyan - black, pwweyq.zls(15) - magenta - black, pwweyq.zls(15) - yellow - black)
        {
            // The stored fields hold the tshdxd results, while the base values above are built
            // from the raw arguments.
            this.cyan = pwwdzz.tshdxd(cyan);
            this.yellow = pwwdzz.tshdxd(yellow);
            this.magenta = pwwdzz.tshdxd(magenta);
            this.black = pwwdzz.tshdxd(black);
        }

        public override bool Equals(object obj)
        {
            pwwdzt candidate = obj as pwwdzt;
            if (candidate == null)
            {
                return pwweyq.fcnweh(0) != 0;
            }

            pwwdzt other = (pwwdzt)obj;
            // Components are compared with pwwdrp.kvxwwb in the order cyan, magenta, yellow, and
            // black is checked last.
            if (!pwwdrp.kvxwwb(mllqvs, other.mllqvs) || !pwwdrp.kvxwwb(mllqvt, other.mllqvt) || !pwwdrp.kvxwwb(mllqvu, other.mllqvu))
            {
                return pwweyq.fcnweh(0) != 0;
            }

            return pwwdrp.kvxwwb(mllqvr, other.mllqvr);
        }

        public override int GetHashCode()
        {
            return mllqvs.GetHashCode() ^ mllqvt.GetHashCode() ^ mllqvu.GetHashCode() ^ mllqvr.GetHashCode();
        }

        public float mllqvr
        {
            get
            {
                return black;
            }
        }

        public float mllqvs
        {
            get
            {
                return cyan;
            }
        }

        public float mllqvt
        {
            get
            {
                return magenta;
            }
        }

        public float mllqvu
        {
            get
            {
                return yellow;
            }
        }
    }
}
