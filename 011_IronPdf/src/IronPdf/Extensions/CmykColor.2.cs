/*
 * Holds four channel values (cyan, magenta, yellow, black) and also passes three derived
 * components to its oqlfxx base. The integer constructor divides each channel by one shared
 * divisor and forwards to the float constructor.
 */
namespace IronPdf.Extensions
{
    internal sealed class CmykColor : oqlfxx
    {
        private readonly float black;

        private readonly float cyan;

        private readonly float magenta;

        private readonly float yellow;

        public CmykColor(int cyan, int magenta, int yellow, int black)
            : this(cyan / oqlkwl.axbh(0), magenta / oqlkwl.axbh(0), yellow / oqlkwl.axbh(0), black / oqlkwl.axbh(0))
        {
            
        }

        /// <summary>
        /// Each base component is oqlkwl.axbh(15) minus its own channel minus black, using the raw
        /// arguments. The stored fields hold those values after oqlfxx.pdcjru.
        /// </summary>
        public CmykColor(float cyan, float magenta, float yellow, float black)
            : base(oqlkwl.mkhgyn(2), oqlkwl.axbh(15) - cyan - black, oqlkwl.axbh(15) - magenta - black, oqlkwl.axbh(15) - yellow - black)
        {
            this.cyan = oqlfxx.pdcjru(cyan);
            this.yellow = oqlfxx.pdcjru(yellow);
            this.magenta = oqlfxx.pdcjru(magenta);
            this.black = oqlfxx.pdcjru(black);
        }

        public override bool Equals(object obj)
        {
            CmykColor other = obj as CmykColor;
            if (other == null)
            {
                return oqlkwl.mkhgyn(0) != 0;
            }
            // Channels are compared in order with oqlfpn.dnvyki, stopping at the first mismatch. A
            // null argument or one that is not a CmykColor gives the same result as a mismatch.
            if (oqlfpn.dnvyki(this.Cyan, other.Cyan) && oqlfpn.dnvyki(this.Magenta, other.Magenta) && oqlfpn.dnvyki(this.Yellow, other.Yellow))
            {
                return oqlfpn.dnvyki(this.Black, other.Black);
            }
            return oqlkwl.mkhgyn(0) != 0;
        }

        /// <summary>
        /// XOR ignores which channel a value sits in, so cyan 0.2 with magenta 0.5 hashes the same
        /// as the reverse.
        /// </summary>
        public override int GetHashCode() => this.Cyan.GetHashCode() ^ this.Magenta.GetHashCode() ^ this.Yellow.GetHashCode() ^ this.Black.GetHashCode();

        public float Black
        {
            get
            {
                return this.black;
            }
        }

        public float Cyan
        {
            get
            {
                return this.cyan;
            }
        }

        public float Magenta
        {
            get
            {
                return this.magenta;
            }
        }

        public float Yellow
        {
            get
            {
                return this.yellow;
            }
        }
    }
}
