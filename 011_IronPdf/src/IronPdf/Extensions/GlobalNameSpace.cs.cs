/*
 * Holds a four-component cyan, magenta, yellow and black color, taken either as integers divided
 * by curcik.emplcx(0) or as floats. The float constructor passes the base class the code 3 and
 * three values. Each value is curcik.emplcx(16) minus one of cyan, magenta or yellow, minus black.
 * The four inputs are kept, each passed through rqdjwh, and exposed by jfomgx to jfomha.
 */
namespace IronPdf.Extensions
{
    internal sealed class curamb : curamh
    {
        private readonly float black;
        private readonly float cyan;
        private readonly float magenta;
        private readonly float yellow;

        public curamb(int cyanValue, int magentaValue, int yellowValue, int blackValue)
            : this(cyanValue / curcik.emplcx(0), magentaValue / curcik.emplcx(0), yellowValue / curcik.emplcx(0), blackValue / curcik.emplcx(0))
        {
        }

        public curamb(float cyanValue, float magentaValue, float yellowValue, float blackValue)
            : base(3, curcik.emplcx(16) - cyanValue - blackValue, curcik.emplcx(16) - magentaValue - blackValue, curcik.emplcx(16) - yellowValue - blackValue)
        {
            cyan = rqdjwh(cyanValue);
            black = rqdjwh(blackValue);
            magenta = rqdjwh(magentaValue);
            yellow = rqdjwh(yellowValue);
        }

        public override bool Equals(object obj)
        {
            curamb target;
            if ((target = obj as curamb) == null)
            {
                return false;
            }

            curamb other = target;
            // Only the four stored components decide equality; any state held by the base class is
            // not compared.
            return (jfomgy == other.jfomgy) && (jfomgz == other.jfomgz) && (jfomha == other.jfomha) && (jfomgx == other.jfomgx);
        }

        public override int GetHashCode()
        {
            // XORs the same four components Equals compares, so equal instances always hash alike.
            return (jfomgy.GetHashCode() ^ jfomgz.GetHashCode()) ^ jfomha.GetHashCode() ^ jfomgx.GetHashCode();
        }

        public float jfomgx
        {
            get { return black; }
        }

        public float jfomgy
        {
            get { return cyan; }
        }

        public float jfomgz
        {
            get { return magenta; }
        }

        public float jfomha
        {
            get { return yellow; }
        }
    }
}
