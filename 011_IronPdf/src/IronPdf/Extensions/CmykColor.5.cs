/*
 * Holds cyan, magenta, yellow and black as floats. Both constructors end in the float one, which
 * derives the base class's three values and stores the components that the getters, equality and
 * hashing read.
 */
namespace IronPdf.Extensions
{
    internal class CmykColor : lvmtct
    {
        private readonly float black;
        private readonly float cyan;
        private readonly float magenta;
        private readonly float yellow;

        /// <summary>
        /// Each int is cast to float before dividing by lvmxrj.aybv(0), so the division keeps its
        /// fraction instead of truncating.
        /// </summary>
        public CmykColor(
          int cyan,
          int magenta,
          int yellow,
          int black)
          : this((float)cyan / lvmxrj.aybv(0), (float)magenta / lvmxrj.aybv(0), (float)yellow / lvmxrj.aybv(0), (float)black / lvmxrj.aybv(0))
        {
        }

        /// <summary>
        /// Each base value is the lvmxrj.aybv(15) constant minus one component minus black, taken
        /// from the raw arguments before lvmtct.eicmwx adjusts the stored fields.
        /// </summary>
        public CmykColor(float cyan, float magenta, float yellow, float black)
          : base(lvmxrj.dykfqh(7), (float)lvmxrj.aybv(15) - cyan - black, (float)lvmxrj.aybv(15) - magenta - black, (float)lvmxrj.aybv(15) - yellow - black)
        {
            this.cyan = lvmtct.eicmwx(cyan);
            this.magenta = lvmtct.eicmwx(magenta);
            this.yellow = lvmtct.eicmwx(yellow);
            this.black = lvmtct.eicmwx(black);
        }

        public float Black => this.black;

        public float Cyan => this.cyan;

        public float Magenta => this.magenta;

        public float Yellow => this.yellow;

        public override bool Equals(object obj)
        {
            // Null or any non-CmykColor gives false; otherwise all four components must match
            // under lvmsuj.fsowge.
            CmykColor other = obj as CmykColor;
            if (other == null)
                return false;
            return lvmsuj.fsowge(this.Cyan, other.Cyan) && lvmsuj.fsowge(this.Magenta, other.Magenta) && lvmsuj.fsowge(this.Yellow, other.Yellow) && lvmsuj.fsowge(this.Black, other.Black);
        }

        public override int GetHashCode() => this.Cyan.GetHashCode() ^ this.Magenta.GetHashCode() ^ this.Yellow.GetHashCode() ^ this.Black.GetHashCode();
    }
}
