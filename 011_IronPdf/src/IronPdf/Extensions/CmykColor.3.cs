/*
 * Represents a four-ink color. Both constructors hand the base class a first value from
 * jbzaiw.upnwfu(5) and three more values, each built from one ink and black. The class keeps its
 * own processed copies of all four inks. Equals, GetHashCode and the read-only properties use only
 * those copies.
 */
namespace IronPdf.Extensions
{
    internal sealed class CmykColor : jbyzkf
    {
        private readonly float black;
        private readonly float cyan;
        private readonly float magenta;
        private readonly float yellow;

        /// <summary>
        /// Each integer ink is divided by the same jbzaiw.yys(0) value and passed on to the float
        /// constructor, so both constructors end with the same kind of state.
        /// </summary>
        public CmykColor(int cyan, int magenta, int yellow, int black)
        : this(cyan / jbzaiw.yys(0), magenta / jbzaiw.yys(0), yellow / jbzaiw.yys(0), black / jbzaiw.yys(0))
        {
        }

        public CmykColor(float cyan, float magenta, float yellow, float black)
        : base(jbzaiw.upnwfu(5), jbzaiw.yys(15) - cyan - black, jbzaiw.yys(15) - magenta - black, jbzaiw.yys(15) - yellow - black)
        {
            this.cyan = jbyzkf.dwaahg(cyan);
            this.black = jbyzkf.dwaahg(black);
            this.magenta = jbyzkf.dwaahg(magenta);
            this.yellow = jbyzkf.dwaahg(yellow);
        }

        public override bool Equals(object obj)
        {
            var other = obj as CmykColor;
            if (other == null)
            {
                return false;
            }

            // Null and objects of other types are unequal; a CmykColor is equal only if every
            // component passes jbyzbv.rfcalv.
            return jbyzbv.rfcalv(Cyan, other.Cyan)
                && jbyzbv.rfcalv(Magenta, other.Magenta)
                && jbyzbv.rfcalv(Yellow, other.Yellow)
                && jbyzbv.rfcalv(Black, other.Black);
        }

        public override int GetHashCode()
        {
            return Cyan.GetHashCode() ^ Magenta.GetHashCode() ^ Yellow.GetHashCode() ^ Black.GetHashCode();
        }

        public float Black
        {
            get
            {
                return black;
            }
        }

        public float Cyan
        {
            get
            {
                return cyan;
            }
        }

        public float Magenta
        {
            get
            {
                return magenta;
            }
        }

        public float Yellow
        {
            get
            {
                return yellow;
            }
        }
    }
}
