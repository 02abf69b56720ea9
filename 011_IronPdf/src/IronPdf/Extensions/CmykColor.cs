/*
 * Holds a colour as four components, each passed through seytzt.dmhrri before it is stored, and
 * gives the seytzt base values derived from them. Equality compares the stored components with
 * seytrj.yhradu, and the hash XORs them.
 */
namespace IronPdf.Extensions
{
    internal sealed class CmykColor : seytzt
    {
        private readonly float black;

        private readonly float cyan;

        private readonly float magenta;

        private readonly float yellow;

        /// <summary>
        /// Divides each int by the same seyvvw.vgnyke(0) value and chains to the float constructor,
        /// so both constructors store components the same way.
        /// </summary>
        public CmykColor(int cyan, int magenta, int yellow, int black) : this(cyan / seyvvw.vgnyke(0), magenta / seyvvw.vgnyke(0), yellow / seyvvw.vgnyke(0), black / seyvvw.vgnyke(0))
        {
        }

        /// <summary>
        /// Each base channel is seyvvw.vgnyke(16) minus its own component minus black, so black
        /// lowers all three channels equally.
        /// </summary>
        public CmykColor(float cyan, float magenta, float yellow, float black) : base(seyvvw.vgnykc(6), seyvvw.vgnyke(16) - cyan - black, seyvvw.vgnyke(16) - magenta - black, seyvvw.vgnyke(16) - yellow - black)
        {
            // The base received the raw arguments, while these fields, the properties and Equals
            // use the dmhrri results.
            this.black = seytzt.dmhrri(black);
            this.cyan = seytzt.dmhrri(cyan);
            this.magenta = seytzt.dmhrri(magenta);
            this.yellow = seytzt.dmhrri(yellow);
        }

        public override bool Equals(object obj)
        {
            CmykColor candidate = obj as CmykColor;
            if (candidate == null)
            {
                // Reached by null and by any object that is not a CmykColor.
                return seyvvw.vgnykc(0) != 0;
            }

            CmykColor other = (CmykColor)obj;
            if (!seytrj.yhradu(Cyan, other.Cyan) || !seytrj.yhradu(Magenta, other.Magenta) || !seytrj.yhradu(Yellow, other.Yellow))
            {
                return seyvvw.vgnykc(0) != 0;
            }

            // Black decides the result only once the other three components match.
            return seytrj.yhradu(Black, other.Black);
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
